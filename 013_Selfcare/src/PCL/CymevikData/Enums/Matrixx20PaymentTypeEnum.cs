/*
 * Payment kinds run from 0 to 3, then the wallet option is set to 5, so the value 4 has no member.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum Matrixx20PaymentTypeEnum
    {
        NONE,
        CARD_PAYMENT_ONLY,
        CARD_PAYMENT_WITH_SAVING_CARD_DETAILS,
        CARD_PAYMENT_VIA_TOKEN,
        CPA_PAYMENT_URL_CARD_PAYMENT_VIA_WALLET_PAY = 5
    }
}
