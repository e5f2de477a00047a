/*
 * Tabs numbered 0 to 4 with NONE last, so the default is PLANS.
 */
namespace Selfcare.PCL.CymevikWidgetsElements.Enums
{
    public enum MyPlansTabsEnum
    {
        PLANS,
        ADDONS,
        MINIBILL,
        COMMITMENTS,
        NONE
    }
}
