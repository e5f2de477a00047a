/*
 * Names three navigation configuration keys, NAV1 to NAV3, valued 0 to 2.
 */
namespace Selfcare.PCL.CymevikCore.Managers.OnBoarding
{
    public enum NavigationConfigurationKey
    {
        NAV1,NAV2,NAV3
    }
}
