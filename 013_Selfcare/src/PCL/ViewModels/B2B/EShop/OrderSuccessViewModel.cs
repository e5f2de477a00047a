/*
 * Shows the confirmation screen after an order, a cancellation or a plan change, and routes its
 * single button to the next step. LoadDataAsync reads an OrderSuccessParameter from the navigation
 * parameters, sets the cancelled, e-shop and plan-change flags from it, and picks the heading,
 * description and button labels from those flags. The parameter object is kept in a field so that
 * NextCommand, built in the constructor, can branch on the same flow later. In the e-shop flow the
 * command first finds the matching order through LoadOrders and then opens its details.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Base;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.B2B.NavigationParams;
using Selfcare.PCL.ViewModels.B2B.Order;
using Selfcare.PCL.XamarinUtils;
using GalaSoft.MvvmLight.Command;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    public class OrderSuccessViewModel : B2BBaseSideMenuViewModel
    {
        #region Members
        /// <summary>
        /// Kept after LoadDataAsync so the next command can test IsChangePlanFlow; when the
        /// navigation parameters are null it keeps whatever an earlier load set.
        /// </summary>
        private OrderSuccessParameter orderSuccessParameter;
        private bool _isCancelled;
        private bool _isEshopFlow;
        private string _congratsText;
        private string _purchaseSuccessText;
        private string _email;
        private string _orderIdText;
        private string _orderConfirmationEmail;
        private string _buttonText;
        #endregion

        #region Ctors    
        public OrderSuccessViewModel()
        {
            NavigationBarColor = "#FFFFFF";
            TitleViewColor = "#ED1C24";

            TitleView = _languageManager.Language.Title.Success;
            // Built once here, but its handler reads IsEshopFlow, OrderIdText and the parameter
            // field only when tapped, so it depends on LoadDataAsync having run.
            NextCommand = GoToNextPage();
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            HandleNavButtons();
            string orderId = null;
            var isChangePlanFlow = false;
            if (IsB2BOnboardingUser)
            {
                // Onboarding users go back to the company registration status screen with the
                // navigation stack cleared, not to the previous page.
                BackCommand = new RelayCommand(() =>
                {
                    NavigateTo("CompanyRegistrationStatusView", NavigationStackMode.CLEAR_STACK);
                }, false);
            }
            if (NavigationParams != null)
            {
                orderSuccessParameter = NavigationParams as OrderSuccessParameter;
                // A parameter of another type gives null here, which leaves orderId null and the
                // flags at their current values, false on a first load.
                if (orderSuccessParameter != null)
                {
                    orderId = orderSuccessParameter.OrderId;
                    IsCancelled = !orderSuccessParameter.IsSuccess;
                    IsEshopFlow = orderSuccessParameter.IsEshopFlow;
                    isChangePlanFlow = orderSuccessParameter.IsChangePlanFlow;
                }
            }
            // The email gets the language's line-break string in front, and this prefixed value is
            // also what fills the confirmation-email text below.
            Email = _languageManager.Language.SpecialChar.LineBreak + UserManager.Instance.ActiveUser.Email;
            CongratsText = IsCancelled ? _languageManager.Language.Label.CancelSuccessLabel : _languageManager.Language.Label.CongratsLabel;
            // The e-shop check comes first, so an e-shop parameter with IsSuccess false still
            // shows the order info text; only other flows show the cancellation or plan-change
            // text.
            if (IsEshopFlow)
            {
                PurchaseSuccessText = _languageManager.Language.Label.OrderSucessInfoLabel;
            }
            else if (IsCancelled)
            {
                PurchaseSuccessText = _languageManager.Language.Label.CancelSuccessDescription;
            }
            else 
            {
                PurchaseSuccessText = _languageManager.Language.Label.ChangePlanSuccessMessage;
            }
            ButtonText = _languageManager.Language.BtnLabel.TrackOrder;
            this.OrderIdText = orderId;
            OrderConfirmationEmail = string.Format(_languageManager.Language.Label.OrderEmailInfoLabel, Email);

            // For the button, the plan-change flag wins over the e-shop flag: IsChangePlanFlow
            // true with IsEshopFlow true gives the back-to-change-plan label.
            if(isChangePlanFlow)
            {
                ButtonText = _languageManager.Language.BtnLabel.BackToChangePlan;
            }
            else
            {
                ButtonText = IsEshopFlow ? _languageManager.Language.BtnLabel.TrackOrder : _languageManager.Language.BtnLabel.BackToHome;
            }
        }

        /// <summary>
        /// Onboarding users see the back button and no menu, other users the reverse; close, chat,
        /// help and cart stay hidden for everyone.
        /// </summary>
        private void HandleNavButtons()
        {
            IsToHideBackButton = !IsB2BOnboardingUser;
            IsToHideMenuButton = IsB2BOnboardingUser;
            IsToHideCloseButton = true;
            IsToHideChatButton = true;
            IsToHideHelpButton = true;
            IsToHideCartButton = true;
        }
        #endregion

        #region Properties
        public bool IsCancelled
        {
            get { return _isCancelled; }
            set
            {
                Set(() => IsCancelled, ref _isCancelled, value);
            }
        }

        public bool IsEshopFlow
        {
            get { return _isEshopFlow; }
            set
            {
                Set(() => IsEshopFlow, ref _isEshopFlow, value);
            }
        }

        public string CongratsText
        {
            get { return _congratsText; }
            set
            {
                Set(() => CongratsText, ref _congratsText, value);
            }
        }

        public string PurchaseSuccessText
        {
            get { return _purchaseSuccessText; }
            set
            {
                Set(() => PurchaseSuccessText, ref _purchaseSuccessText, value);
            }
        }

        public string Email
        {
            get { return _email; }
            set
            {
                Set(() => Email, ref _email, value);
            }
        }

        public string OrderIdText
        {
            get { return _orderIdText; }
            set
            {
                Set(() => OrderIdText, ref _orderIdText, value);
            }
        }

        public string OrderConfirmationEmail
        {
            get { return _orderConfirmationEmail; }
            set
            {
                Set(() => OrderConfirmationEmail, ref _orderConfirmationEmail, value);
            }
        }

        public string ButtonText
        {
            get { return _buttonText; }
            set
            {
                Set(() => ButtonText, ref _buttonText, value);
            }
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Fetches all of the user's orders and returns the first whose OrderNumber equals orderId
        /// by ordinal comparison, or null when none match. After a caught error it shows a warning
        /// and returns the empty OrderTicketViewModel made at the start, not null. The finally
        /// block clears IsLoading in every case.
        /// </summary>
        private async Task<OrderTicketViewModel> LoadOrders(string orderId)
        {
            OrderTicketViewModel order = new OrderTicketViewModel();
            try
            {
                IsLoading = true;
                var orders = await OrderServiceManager.GetUserOrders();
                order = orders.FirstOrDefault(item => item.OrderNumber == orderId);
                return order;
            }
            catch (RequestError requestError)
            {
                ErrorShowWarningMessage(requestError.Message, null);
            }
            catch (Exception ex)
            {
                ErrorShowWarningMessage(ex.Message, null);
            }
            finally
            {
                IsLoading = false;
            }
            return order;
        }
        #endregion

        #region Commands

        public RelayCommand NextCommand { get; private set; }
        private RelayCommand GoToNextPage()
        {
            return new RelayCommand(async () =>
            {
                // Stops a second tap from starting another fetch or navigation while the first is
                // still awaiting; each path that leaves the handler normally resets the flag.
                if (IsBusy)
                {
                    return;
                }
                IsBusy = true;
                if (IsEshopFlow)
                {
                    var orders = await LoadOrders(OrderIdText);
                    // When no order matched, stay on this screen and keep the button usable.
                    if (orders == null)
                    {
                        IsBusy = false;
                        return;
                    }
                    // Flags the found order as e-shop before passing it as the parameter to the
                    // order details screen.
                    orders.IsEshopFlow = true;
                    this.NavigateTo("OrderDetailsView", orders, NavigationStackMode.NORMAL);
                }
                else if (orderSuccessParameter?.IsChangePlanFlow == true)
                {
                    // The plan-change flow, its cancellation included, goes back to change plan,
                    // as its button label reads.
                    NavigateTo("ChangePlanChooseNumberView", NavigationStackMode.NORMAL);
                }
                else
                {
                    // Any other flow's button reads back to home.
                    NativeOrMvvmNavigateTo("HomeView");
                }

                IsBusy = false;
            }, false);
        }
        #endregion
    }
}
