/*
 * Holds the side menu state: the list of MenuItem entries, which entry is selected and which
 * sections are collapsed, plus icons for the open and close buttons. LoadMenu rebuilds the list
 * for the active user from SideMenuRepository, appends a version entry and reselects the item for
 * SelectedOption. The SelectItem overloads and their helpers then clear every IsSelected flag and
 * mark the chosen item, its parent section and the collapse state. Changes and requests leave the
 * class as MvvmLight Messenger messages under the BaseSideMenuMessengerKeys tokens, so their
 * recipients do the opening of the menu and the navigation.
 */
using System;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.App.Menu;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.Resources;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.Utils.Improvements;

namespace Selfcare.PCL.ViewModels.Base
{
    public class BaseSideMenuViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Tokens for the Messenger; a recipient must register with the same string to receive
        /// selection changes, navigation page keys or the open/close request.
        /// </summary>
        public static class BaseSideMenuMessengerKeys
        {
            public const string OpenCloseSideMenu = "OpenCloseSideMenu";
            public const string SelectSideMenuOption = "SelectSideMenuOption";
            public const string SideMenuOptionNavigation = "SideMenuOptionNavigation";
        }

        public bool IsBusy { get; set; }

        /// <summary>
        /// Created once in the constructor and refilled in place by LoadMenu, so bindings keep the
        /// same collection instance.
        /// </summary>
        private FastObservableCollection<MenuItem> sideMenuItems;
        private MenuItem _selectedItem;
        protected string _burgerMenuIcon;
        protected string _closeIcon;
        protected string _selectedOption;

        public FastObservableCollection<MenuItem> SideMenuItems
        {
            get { return sideMenuItems; }
            set
            {
                Set(() => SideMenuItems, ref sideMenuItems, value);
            }
        }

        public MenuItem SelectedItem
        {
            get => _selectedItem;
            set
            {
                Set(() => SelectedItem, ref _selectedItem, value);
            }
        }

        public string BurgerMenuIcon
        {
            get { return _burgerMenuIcon; }
            set
            {
                Set(() => BurgerMenuIcon, ref this._burgerMenuIcon, value);
            }
        }

        public string CloseIcon
        {
            get { return _closeIcon; }
            set
            {
                Set(() => CloseIcon, ref this._closeIcon, value);
            }
        }

        /// <summary>
        /// Page key of the current screen. The setter sends the value under SelectSideMenuOption on
        /// every assignment, even when Set found it unchanged and raised no PropertyChanged.
        /// </summary>
        public string SelectedOption
        {
            get { return _selectedOption; }
            set
            {
                Set(() => SelectedOption, ref this._selectedOption, value);
                Messenger.Default.Send<string>(_selectedOption, BaseSideMenuMessengerKeys.SelectSideMenuOption);
            }
        }

        /// <summary>
        /// Setting SelectedOption to "HomeView" also sends that key once through the Messenger
        /// during construction, before any derived constructor runs.
        /// </summary>
        public BaseSideMenuViewModel()
        {
            CloseIcon = PclImages.Close_Icon;
            BurgerMenuIcon = PclImages.Burger_Menu;

            SideMenuItems = new FastObservableCollection<MenuItem>();

            OpenCloseSideMenu = CreateOpenCloseSideMenu();

            this.SelectedOption = "HomeView";
        }

        /// <summary>
        /// Does nothing without an active user. Otherwise the list is emptied and refilled with the
        /// repository's items for the user's selected number and type. A Version entry follows,
        /// enabled for the four user types, ten product families, all subscription types and both
        /// operating systems.
        /// </summary>
        public void LoadMenu()
        {
            if (UserManager.Instance.ActiveUser != null)
            {
                sideMenuItems.ClearAll();
                var tenants = new UserType[]
                {
                    UserType.GUEST,
                    UserType.RESIDENTIAL,
                    UserType.ENTERPRISE,
                    UserType.TELCO_ADMIN
                };

                var marketingGroups = new ProductFamily[] {
                    ProductFamily.MOBILE,
					ProductFamily.FIXED,
					ProductFamily.CARRIER_SELECT,
					ProductFamily.CARRIER_AND_FIXED,
					ProductFamily.HARDWARE_ACCOUNTS,
					ProductFamily.ADDITIONAL_SERVICE_ACCOUNTS,
					ProductFamily.TOPUP_ACCOUNTS,
					ProductFamily.IP_CENTREX,
					ProductFamily.SHAHRY_CONTROL,
					ProductFamily.DIGITAL
                };
                var productTypes = new SubscriptionType[] { SubscriptionType.ALL };

                var oses = new OperativeSystem[]
                {
                    OperativeSystem.Android,
                    OperativeSystem.iOS
                };

                var userType = UserManager.Instance.ActiveUser == null ? Selfcare.BL.Enum.UserType.GUEST : UserManager.Instance.ActiveUser.Type;
                SideMenuRepository.Instance.GetUserSpecificMenu(SideMenuRepository.Instance.MenuItemList, UserManager.Instance.ActiveUser.GetSelectedNumber(), userType).ForEach(menuItem =>
                {
                    sideMenuItems.Add(menuItem);
                });

                sideMenuItems.Add(new MenuItem(
                    string.Empty,
                    AppSection.Version,
                    string.Empty,
                    string.Empty,
                    tenants,
                    marketingGroups,
                    productTypes,
                    oses,
                    false,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    Selfcare.PCL.Legacy.BL.Enum.MenuItemType.Version, true,
                    false,
                    "",
                    "",
                    null,
                    false,
                    null));

                // Reapplies the selection and collapse state for the current SelectedOption on the
                // refilled list.
                this.SelectItem(this.SelectedOption);
            }
        }

        /// <summary>
        /// Resolves a page key to a menu item, and reads the SelectedOption property rather than
        /// the parameter after the null guard. Every section is collapsed first. A top-level item
        /// with the key is selected directly. Otherwise every section is expanded when one holds a
        /// child with that key, and SelectChildAndParent then collapses all but that parent. A key
        /// found nowhere leaves selectedItem null, so nothing is marked and all sections stay
        /// collapsed.
        /// </summary>
        private void SelectItem(string selectedOption)
        {
            if (selectedOption == null)
            {
                return;
            }

            var sections = sideMenuItems.Where(s => s.Type == MenuItemType.Section).Cast<MenuItem>();
            sections.ForEach(s => s.Collapsed = true);

            if (this.SelectedOption == null)
            {
                // First throws InvalidOperationException if the list has no Home item.
                SelectItem(this.sideMenuItems.First(s => s.AppSection == AppSection.Home));
                return;
            }

            var selectedItem = sideMenuItems.FirstOrDefault(s => s.PageKey == this.SelectedOption);
            if (selectedItem == null)
            {
                var selectedItemParent = sections.FirstOrDefault(s => s.SubMenuItems.Select(x => x.PageKey).Contains(this.SelectedOption));
                if (selectedItemParent != null)
                {
                    sections.ForEach(s => s.Collapsed = false);
                    selectedItem = selectedItemParent.SubMenuItems.FirstOrDefault(i => i.PageKey == this.SelectedOption);
                    SelectChildAndParent(selectedItem);
                }
            }

            SelectItem(selectedItem);
        }

        /// <summary>
        /// Ignores items with a null or empty PageKey. For OBPMigrateBalancesView, the active
        /// user's data is saved through OnBoardingDataManager before the navigation message is
        /// sent.
        /// </summary>
        public void OpenSideMenuItem(MenuItem menuItem)
        {
            if (!string.IsNullOrEmpty(menuItem.PageKey))
            {
                if (menuItem.PageKey == "OBPMigrateBalancesView")
                {
                    OnBoardingDataManager.Instance.SaveActiveUserInfoForAfterSalesMigration(UserManager.Instance.ActiveUser);
                }

                Messenger.Default.Send<string>(menuItem.PageKey, BaseSideMenuMessengerKeys.SideMenuOptionNavigation);
            }
        }

        /// <summary>
        /// Records the item, clears all flags, then marks the selection. A nested item marks its
        /// section and that section's first child with the same AppSection. A top-level item marks
        /// the first list entry with the same AppSection, which may be the item itself.
        /// </summary>
        public void SelectItem(MenuItem itemSelected)
        {
            if (itemSelected == null)
            {
                return;
            }

            this.SelectedItem = itemSelected;

            UnSelectAll();

            if (itemSelected.IsNested)
            {
                SelectChildAndParent(itemSelected);
            }
            else
            {
                var section = sideMenuItems.FirstOrDefault(m => m.AppSection == itemSelected.AppSection);
                if (section != null)
                {
                    section.IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Clears IsSelected on top-level entries and on every child of each section; children of
        /// non-section items are not touched.
        /// </summary>
        private void UnSelectAll()
        {
            SideMenuItems.ForEach(s => s.IsSelected = false);
            var sections = sideMenuItems.Where(s => s.Type == MenuItemType.Section).Cast<MenuItem>();
            sections.ForEach(s => s.IsSelected = false);
            sections.ForEach(s => s.SubMenuItems.ForEach(i => i.IsSelected = false));
        }

        /// <summary>
        /// Acts only when some section's SubMenuItems contains this child; otherwise no flag
        /// changes.
        /// </summary>
        private void SelectChildAndParent(MenuItem child)
        {
            var sections = sideMenuItems.Where(s => s.Type == MenuItemType.Section).Cast<MenuItem>();
            var parent = sections.FirstOrDefault(s => s.SubMenuItems.Contains(child));
            if (parent != null)
            {
                var sub = parent.SubMenuItems.FirstOrDefault(i => i.AppSection == child.AppSection);
                if (sub != null)
                {
                    sub.IsSelected = true;
                }
                parent.IsSelected = true;

                // Collapse all other menu points, that are not the selected menu, or the selected menu's parent menu
                SideMenuItems.Where(arg => arg.Type == MenuItemType.Section && arg != parent && !arg.Collapsed).ToList().ForEach(arg => arg.Collapsed = true);
            }
        }

        #region commands/actions
        public RelayCommand OpenCloseSideMenu { get; private set; }

        /// <summary>
        /// The message body is a fixed string; recipients act on the token alone.
        /// </summary>
        private RelayCommand CreateOpenCloseSideMenu()
        {
            return new RelayCommand(() =>
            {
                Messenger.Default.Send<string>(message: "called", token: BaseSideMenuMessengerKeys.OpenCloseSideMenu);
            });
        }


        #endregion

    }
}
