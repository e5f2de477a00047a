/*
 * Uses the same names and numbers (0 to 3) as the first four Matrixx20PaymentTypeEnum members, but
 * has no member for 5.
 */
namespace Selfcare.PCL.Matrixx.Matrixx20.Enums
{
    public enum Matrixx20TransactionTypeEnum
    {
        NONE,
        CARD_PAYMENT_ONLY,
        CARD_PAYMENT_WITH_SAVING_CARD_DETAILS,
        CARD_PAYMENT_VIA_TOKEN
    }
}
