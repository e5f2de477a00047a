/*
 * Sets up the all-plans screen on top of BaseShowAllPlansViewModel: toolbar visibility, no
 * create-plan option, and "OrderSummaryView" as the shopping target. It also subscribes to the
 * e-shop manager's timer tick, and when the timer reaches zero while this page is current it shows
 * the cart-expired message, whose command returns to the e-shop home.
 */
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.XamarinUtils;
using System;
namespace Selfcare.PCL.ViewModels.B2B.EShop {
    public class ShowAllPlansViewModel : BaseShowAllPlansViewModel {
        public ShowAllPlansViewModel() {
            IsToHideBackButton = true;
            IsToHideCloseButton = true;
            IsToHideCartButton = false;
            IsToHideHelpButton = true;
            IsToHideChatButton = true;
            ShowCreatePlan = false;
            ShoppingViewModelName = "OrderSummaryView";
            _eshopManager.TimerTick += _eshopManager_TimerTick;
        }
        private void _eshopManager_TimerTick(object sender, EventArgs e) {
            // The page-key check limits the message to when this screen is showing; on any other
            // page a zero timer is ignored here.
            if (_eshopManager.Timer == 0 && _navigationService.CurrentPageKey == "ShowAllPlansView") {
                ShowErrorMessage(_languageManager.Language.Msg.CartExpired, new RelayCommand(() => {
                    NavigateTo("EShopHomeView", NavigationStackMode.NORMAL);
                }));
            }
        }
    }
}
