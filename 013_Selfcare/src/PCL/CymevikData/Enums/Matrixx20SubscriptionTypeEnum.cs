/*
 * Lists subscription kinds from UNKNOWN (0) to TOURIST (6). The Matrixx20.Enums type of the same
 * name has no TOURIST.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum Matrixx20SubscriptionTypeEnum
    {
        UNKNOWN,
        POSTPAID,
        PREPAID,
        PREPAID_DIGITAL,
        POSTPAID_DIGITAL,
        ALL,
        TOURIST
    }
}
