/*
 * Adds no members; all its behavior comes from B2BBaseNavigationViewModel.
 */
namespace Selfcare.PCL.ViewModels.B2B
{
    public class SelectDocTypeViewModel : B2BBaseNavigationViewModel
    {
    }
}
