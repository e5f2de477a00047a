/*
 * Three payment options numbered 0 to 2; default(PaymentOptionEnum) is DEBIT_AND_CREDIT_CARD.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum PaymentOptionEnum
    {
        DEBIT_AND_CREDIT_CARD,
        PAY_LATER,
        VOUCHER
    }
}
