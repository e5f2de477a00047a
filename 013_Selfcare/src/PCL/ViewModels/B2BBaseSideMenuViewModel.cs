/*
 * Adds a side menu to the B2B navigation base. The constructor resolves an
 * IBaseHamburgerMenuViewModel from SimpleIoc, and every menu property, command and method here
 * forwards to it. No menu state is kept in this class: reads and writes go to the resolved object,
 * so anything else holding that same instance sees the same selection and items.
 */
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.App.Menu;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Command;

namespace Selfcare.PCL.ViewModels
{
	public class B2BBaseSideMenuViewModel: B2BBaseNavigationViewModel, IBaseHamburgerMenuViewModel
	{
        /// <summary>
        /// Assigned once in the constructor; every member below reads or writes through it.
        /// </summary>
        IBaseHamburgerMenuViewModel baseVM;
		
        /// <summary>
        /// Protected, so subclasses can set it directly without the change notification the
        /// property setter raises.
        /// </summary>
        protected bool _isToHideMenuButton;

		public B2BBaseSideMenuViewModel()
		{
            baseVM = SimpleIoc.Default.GetInstance<IBaseHamburgerMenuViewModel>();
		}

		public bool IsToHideMenuButton
        {
            get
            {
                return _isToHideMenuButton;
            }

            set
            {
                Set(() => IsToHideMenuButton, ref _isToHideMenuButton, value);
            }
        }

        /// <summary>
        /// Exposes the resolved object's command, so invoking it runs that object's open and close
        /// logic.
        /// </summary>
        public RelayCommand OpenCloseSideMenu
        {
            get
            {
                return baseVM.OpenCloseSideMenu;
            }
        }



        public string SelectedOption
        {
            get => baseVM.SelectedOption;
            set => baseVM.SelectedOption = value;
        }

        public FastObservableCollection<MenuItem> SideMenuItems
        {
            get => baseVM.SideMenuItems;
            set => baseVM.SideMenuItems = value;
        }

        public MenuItem SelectedItem
        {
            get => baseVM.SelectedItem;
            set => baseVM.SelectedItem = value;
        }

        public string BurgerMenuIcon
        {
            get => baseVM.BurgerMenuIcon;
            set => baseVM.BurgerMenuIcon = value;
        }

        public string CloseIcon
        {
            get => baseVM.CloseIcon;
            set => baseVM.CloseIcon = value;
        }

        public void LoadMenu()
        {
            baseVM.LoadMenu();
        }

        public void OpenSideMenuItem(MenuItem menuItem)
        {
            baseVM.OpenSideMenuItem(menuItem);
        }

        public void SelectItem(MenuItem itemSelected)
        {
            baseVM.SelectItem(itemSelected);
        }
    }
}
