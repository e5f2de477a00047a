/*
 * Watch app sections with explicit integer values 0 to 7, so each value stays fixed when members
 * are reordered.
 */
namespace Selfcare.Droid.Sections.Common.WearableFeatures
{
    public enum WatchAppSection
    {
        NojoomData = 0,
        CreditBalance = 1,
        MyPlans = 2,
        Promotions = 3,
        MyAddOns = 4,
        AcceptPromotions = 5,
        RejectPromotions = 6,
        NojoomSubscription = 7
    }
}
