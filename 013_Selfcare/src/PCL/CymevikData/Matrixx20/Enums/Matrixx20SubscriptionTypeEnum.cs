/*
 * Subscription kinds numbered 0 to 5, with UNKNOWN as the default and ALL last.
 */
namespace Selfcare.PCL.CymevikData.Matrixx20.Enums
{
    public enum Matrixx20SubscriptionTypeEnum
    {
        UNKNOWN,
        POSTPAID,
        PREPAID,
        PREPAID_DIGITAL,
        POSTPAID_DIGITAL,
        ALL
    }
}
