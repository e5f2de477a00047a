/*
 * Three states numbered 0 to 2, with NONE as the default.
 */
namespace Selfcare.PCL.CymevikWidgetsElements.Enums
{
    public enum OoPlanSubscriptionStateEnum
    {
        NONE,
        SELECTED,
        EDITED
    }
}
