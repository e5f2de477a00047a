/*
 * Read-only flag telling whether an activity uses side-menu navigation.
 */
namespace Selfcare.Droid
{
    public interface ISideMenuNavigationActivity
    {
        bool UsesSideMenuNavigation { get; }
    }
}
