/*
 * Matches the CymevikData type of this name except that TOURIST is absent, so the value 6 has no
 * member here.
 */
namespace Selfcare.PCL.Matrixx.Matrixx20.Enums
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
