namespace Selfcare.PCL.CymevikData.Matrixx20.Enums
{
    /// <summary>
    /// Shares its name with the enum in CymevikData.Enums but holds unrelated values; qualify by
    /// namespace to pick the right one.
    /// </summary>
    public enum Matrixx20TransactionTypeEnum
    {
        NONE,
        CARD_PAYMENT_ONLY,
        CARD_PAYMENT_WITH_SAVING_CARD_DETAILS,
        CARD_PAYMENT_VIA_TOKEN
    }
}
