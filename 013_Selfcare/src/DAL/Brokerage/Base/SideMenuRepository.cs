/*
 * Works out which side-menu entries the active user may see for the selected number, through the
 * lazily created singleton Instance. GetUserSpecificMenu first sets the My Account title and the
 * visibility of the voucher-redemption, device-voucher and best-deal sections from flags on the
 * selected number, the user and Globals.OPERATIVE_SYSTEM. It then hides every item whose
 * availability lists exclude the user type, product family, subscription type or OS. Last, it
 * prunes hidden children of visible sections and returns the visible top-level items. The caller's
 * MenuItem objects are changed in place, because the list is used by reference rather than copied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.PCL.Legacy.BL.App.Menu;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.DAL.Models;
using Selfcare.Utils;
using Selfcare.PCL.Legacy;
using MenuItemType = Selfcare.PCL.Legacy.BL.Enum.MenuItemType;

namespace Selfcare.DAL.Brokerage.Base
{
    public class SideMenuRepository
    {
        /// <summary>
        /// Created on the first read of Instance and then reused for every later call.
        /// </summary>
        private static SideMenuRepository instance;
        public static SideMenuRepository Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SideMenuRepository();
                }
                return instance;
            }
        }
        /// <summary>
        /// Private so that Instance is the only way to obtain the repository.
        /// </summary>
        private SideMenuRepository() { }

        public List<MenuItem> MenuItemList { get; set; }

        /// <summary>
        /// Yields false when there is no active user, instead of dereferencing null.
        /// </summary>
        private static bool GetIdExpirydate()
        {
            return UserManager.Instance.ActiveUser != null && UserManager.Instance.ActiveUser.idExpired;
        }

        private string GetProfileSecondaryValue()
        {
            return UserManager.Instance.ActiveUser.FirstName;
        }


        /// <summary>
        /// selectedNumber must be non-null, since its subscription type is always read below. A My
        /// Account entry also needs UserManager.Instance.ActiveUser. userType defaults to GUEST.
        /// </summary>
        public List<MenuItem> GetUserSpecificMenu(List<MenuItem> menuItems, UserRegisteredNumber selectedNumber, UserType userType = UserType.GUEST)
        {
            // If menuItems is null, the work runs on an empty list and an empty list is returned.
            // Otherwise this is the caller's own list, not a copy.
            List<MenuItem> menuItemList = new List<MenuItem>();
            try
            {
                if (menuItems != null)
                {
                    menuItemList = menuItems;
                }
            }
            catch { }

            // The title comes from the active user's own selected number, not from the
            // selectedNumber parameter.
            MenuItem myAccount = menuItemList.Find(menu => menu.PageKey == "ASMyAccountView");
            if (myAccount != null)
            {
                myAccount.TitleResourceKey = UserManager.Instance.ActiveUser.GetSelectedNumber().IsDigital ? "appsection_my_account" : "my_profile";
            }

            // Voucher redemption follows the youth-promo flag in both directions, so it is shown
            // only when that flag is true.
            if (menuItemList.Exists(menuItem => menuItem.AppSection.Equals(AppSection.VoucherRedemption)))
            {
                menuItemList.Find(menuItem => menuItem.AppSection.Equals(AppSection.VoucherRedemption)).SetVisibility(selectedNumber.IsYouthPromoEnabled);
            }

            // On iOS, device vouchers depend only on isAlnokbah. On other systems they also need a
            // non-guest user, a POSTPAID_DIGITAL subscription and the
            // GeneralUtils.isAlNokhobhaUser flag.
            if(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
            {
                if (selectedNumber != null && selectedNumber.isAlnokbah)
                {
                    if (menuItemList.Exists(menuItem => menuItem.AppSection.Equals(AppSection.DeviceVouchers)))
                    {
                        menuItemList.Find(menuItem => menuItem.AppSection.Equals(AppSection.DeviceVouchers)).SetVisibility(true);
                    }
                }
                else
                {
                    if (menuItemList.Exists(menuItem => menuItem.AppSection.Equals(AppSection.DeviceVouchers)))
                    {
                        menuItemList.Find(menuItem => menuItem.AppSection.Equals(AppSection.DeviceVouchers)).SetVisibility(false);
                    }
                }
            }
            else
            {
                if (userType != UserType.GUEST && selectedNumber.SubscriptionType.Equals(SubscriptionType.POSTPAID_DIGITAL) && GeneralUtils.isAlNokhobhaUser)
                {
                    if (menuItemList.Exists(menuItem => menuItem.AppSection.Equals(AppSection.DeviceVouchers)))
                    {
                        if (menuItemList.Exists(menuItem => menuItem.AppSection.Equals(AppSection.DeviceVouchers)))
                        {
                            menuItemList.Find(menuItem => menuItem.AppSection.Equals(AppSection.DeviceVouchers)).SetVisibility(true);
                        }
                    }
                }
                else
                {
                    if (menuItemList.Exists(menuItem => menuItem.AppSection.Equals(AppSection.DeviceVouchers)))
                    {
                        menuItemList.Find(menuItem => menuItem.AppSection.Equals(AppSection.DeviceVouchers)).SetVisibility(false);
                    }
                }
            }

            // Best deals need a prepaid or prepaid-digital number that is not LTE and has best
            // deals enabled. For example, PREPAID with IsLTE false and isBestDealEnabled true
            // shows the entry, while PREPAID_DIGITAL with IsLTE true hides it.
            if (selectedNumber.SubscriptionType == SubscriptionType.PREPAID || selectedNumber.SubscriptionType == SubscriptionType.PREPAID_DIGITAL)
            {
                if (!selectedNumber.IsLTE && selectedNumber.isBestDealEnabled)
                {
                    if (menuItemList.Exists(menuItem => menuItem.AppSection.Equals(AppSection.MyBestDeals)))
                    {
                        menuItemList.Find(menuItem => menuItem.AppSection.Equals(AppSection.MyBestDeals)).SetVisibility(true);
                    }
                }
                else
                {
                    if (menuItemList.Exists(menuItem => menuItem.AppSection.Equals(AppSection.MyBestDeals)))
                    {
                        menuItemList.Find(menuItem => menuItem.AppSection.Equals(AppSection.MyBestDeals)).SetVisibility(false);
                    }
                }
            }
            else
            {
                if (menuItemList.Exists(menuItem => menuItem.AppSection.Equals(AppSection.MyBestDeals)))
                {
                    menuItemList.Find(menuItem => menuItem.AppSection.Equals(AppSection.MyBestDeals)).SetVisibility(false);
                }
            }


            // These checks can only hide items, never show them. An entry made visible above, such
            // as device vouchers on iOS, is still hidden if its AvailableForOSType list lacks iOS.
            foreach (MenuItem menuItem in menuItemList)
            {
                if (!menuItem.AvailableForUserTypes.Contains(userType))
                {
                    menuItem.SetVisibility(false);
                }

                if (!menuItem.AvailableForProductFamily.Contains(selectedNumber.ProductFamily))
                {
                    menuItem.SetVisibility(false);
                }

                if (!menuItem.AvailableForSubscriptionType.Contains(selectedNumber.SubscriptionType))
                {
                    menuItem.SetVisibility(false);
                }
                if (!menuItem.AvailableForOSType.Contains(Globals.OPERATIVE_SYSTEM))
                {
                    menuItem.SetVisibility(false);
                }

                if (menuItem.IsVisible == false)
                {
                    menuItem.SetVisibility(false);
                }

                //Child Filtering
                if (!menuItem.Type.Equals(MenuItemType.Section))
                    continue;
                if (!menuItem.IsVisible)
                    continue;
                // The IsVisible condition on each check only skips children that an earlier check
                // has already hidden.
                foreach (MenuItem menuChild in menuItem.SubMenuItems)
                {
                    if (!menuChild.AvailableForUserTypes.Contains(userType) && menuChild.IsVisible)
                    {
                        menuChild.SetVisibility(false);
                    }

                    if (!menuChild.AvailableForProductFamily.Contains(selectedNumber.ProductFamily) && menuChild.IsVisible)
                    {
                        menuChild.SetVisibility(false);
                    }

                    if (!menuChild.AvailableForSubscriptionType.Contains(selectedNumber.SubscriptionType) && menuChild.IsVisible)
                    {
                        menuChild.SetVisibility(false);
                    }
                    if (!menuChild.AvailableForOSType.Contains(Globals.OPERATIVE_SYSTEM) && menuChild.IsVisible)
                    {
                        menuChild.SetVisibility(false);
                    }
                }

                // Hidden children are removed from the section's own list, so the caller's items
                // lose them permanently.
                menuItem.SubMenuItems.RemoveAll(x => !x.IsVisible);
            }
            // Hidden top-level items are left out of a new list instead of being removed, so the
            // input list still holds them with visibility false.
            return menuItemList.Where(x => x.IsVisible).ToList();
        }
    }
}
