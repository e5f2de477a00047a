/*
 * Sets the default hamburger menu state at construction: close and burger icons from PclImages, an
 * empty menu item collection, and HomeView as the selected option.
 */
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Legacy.BL.App.Menu;
using Selfcare.PCL.Extensions;

namespace Selfcare.PCL.ViewModels
{
    public class BaseHamburgerMenuViewModel : BaseSideMenuViewModel, IBaseHamburgerMenuViewModel
    {
        public BaseHamburgerMenuViewModel()
        {
            CloseIcon = PclImages.Close_Icon;
            BurgerMenuIcon = PclImages.Burger_Menu;
            SideMenuItems = new FastObservableCollection<MenuItem>();
            SelectedOption = ViewModelLocator.HomeView;
        }
    }
}
