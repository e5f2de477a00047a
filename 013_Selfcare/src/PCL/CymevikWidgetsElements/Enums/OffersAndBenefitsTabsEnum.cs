/*
 * Two tabs: Benefits is 0 and the default, and Offers is 1.
 */
namespace Selfcare.PCL.CymevikWidgetsElements.Enums
{
    public enum OffersAndBenefitsTabsEnum
    {
        Benefits,
        Offers
    }
}
