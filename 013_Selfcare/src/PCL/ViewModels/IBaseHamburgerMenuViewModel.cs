/*
 * Side-menu view-model contract. It exposes its MenuItem list as a FastObservableCollection and
 * OpenCloseSideMenu as a get-only MvvmLight RelayCommand, so views can bind to both, while
 * selection is tracked through settable properties.
 */
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.App.Menu;

namespace Selfcare.PCL.ViewModels
{
    public interface IBaseHamburgerMenuViewModel
    {
        FastObservableCollection<MenuItem> SideMenuItems { get; set; }

        MenuItem SelectedItem { get; set; }

        string BurgerMenuIcon { get; set; }

        string CloseIcon { get; set; }

        string SelectedOption { get; set; }

        RelayCommand OpenCloseSideMenu { get; }

        void LoadMenu();

        void OpenSideMenuItem(MenuItem menuItem);

        void SelectItem(MenuItem itemSelected);
    }
}
