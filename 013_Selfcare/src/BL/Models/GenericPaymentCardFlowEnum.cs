namespace Selfcare.BL.Models
{
    /// <summary>
    /// The flows that pay through the generic payment card sheet, the SIM kinds of a replacement,
    /// and the messenger tokens the sheet reports its outcome with. Callers compare and send the
    /// names (ToString), so a name is also the string value used.
    /// </summary>
    public enum GenericPaymentCardFlowEnum
    {
        DEVICE_INSTALLMENT,
        DEVICEINSTALLMENT,
        GIFT_CARD,
        GIFTCARD_PURCHASE,
        ESIM_REPLACEMENT,
        CVM_OFFERS,
        CVMOFFERS,
        DIRECT_SUBSCRIPTION,
        DEAL_OF_THE_DAY,
        TERMINATED_ACCOUNT,
        TERMINATED_ACCOUNT_PAYMENT,
        PHYSICAL_SIM,
        PHYSICAL_TO_ESIM,
        ESIM,
        ESIM_TO_ESIM,
        NavigateToSuccess,
        NavigateToFailure,
        NavigateToGenericSuccessPage,
        PaymentDoneSuccessfully,
        PaymentFailed
    }
}
