/*
 * Drives the e-shop checkout step. It reads the amount due from the shared e-shop manager and
 * shows either the pay button with payment options or a plain checkout labelled free. When the
 * amount is above zero, the confirm command builds a cost for each number and starts a payment,
 * and PaymentDoneSuccessfulyHandler later places the order on the main thread; otherwise the
 * command places the order directly. PlaceOrder sends the cart id, resets it when the reply is not
 * empty, and navigates to the success view with the stack cleared. The manager's timer ticks
 * update a session expiry label and, at zero, show a cart-expired message while this view is
 * current.
 */
using System.Threading.Tasks;
using Selfcare.PCL.ViewModels.B2B;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.XamarinUtils;
using System;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.CymevikCore.Managers;
using Xamarin.Essentials;
using Selfcare.BL.Models;
using System.Collections.Generic;
using System.Linq;
using Selfcare.DAL.Models;
using Plugin.Settings;
using Selfcare.PCL.B2B.NavigationParams;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.BL;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Base;
using Selfcare.PCL;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.ViewModels.B2B.EShop;
using Plugin.Settings.Abstractions;
using Selfcare.PCL.B2B.BL.Helpers;
using System.Threading;

namespace Selfcare.PCL.ViewModels.B2B
{
    public class OrderCheckoutViewModel : BaseOrderChekoutViewModel
    {
        IB2BEShopManager _eshopManager;
        ICountDownTimer _countDownTimer;
        private IB2BLoginManager _loginManager;

        /// <summary>
        /// Both managers come from the default SimpleIoc container, so the cart id, costs and plan
        /// lists read here are whatever the earlier cart screens left in them. The constructor also
        /// subscribes to the manager's TimerTick.
        /// </summary>
        public OrderCheckoutViewModel()
        {
            IsChangeBasePlanScreen = false;
            _loginManager = SimpleIoc.Default.GetInstance<IB2BLoginManager>();
            _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
            
            OrderSummarySuccessCommand = CreateOrderSummarySuccessCommand();
            ShoppingViewModelName = "OrderSummaryView";
            _eshopManager.TimerTick += _eshopManager_TimerTick;

        }


        /// <summary>
        /// Onboarding users get the menu button but no back button, and other users get the
        /// reverse. Close, help and chat are always hidden, and the cart button is always shown.
        /// </summary>
        void HandleNavButtons()
        {
            IsToHideBackButton = !IsB2BOnboardingUser;
            IsToHideMenuButton = IsB2BOnboardingUser;
            IsToHideCloseButton = true;
            IsToHideCartButton = false;
            IsToHideHelpButton = true;
            IsToHideChatButton = true;
        }


        /// <summary>
        /// Timer is read as seconds, so 125 becomes 2:05 and is formatted by ToReadableString or
        /// its Arabic variant, depending on IsLTR.
        /// </summary>
        private void _eshopManager_TimerTick(object sender, EventArgs e)
        {
            var sessionExpiryTimerObj = TimeSpan.FromSeconds(_eshopManager.Timer);
            SessionExpiryLabel = string.Format(_languageManager.Language.Label.SessionExpiryLabel,
                                    SettingsManager.IsLTR ? sessionExpiryTimerObj.ToReadableString() : sessionExpiryTimerObj.ToReadableStringInArabic());

            // At zero, the message appears only if the current page key is "OrderCheckoutView",
            // and its button navigates to "EShopHomeView".
            if (_eshopManager.Timer == 0)
            {                
                if(_navigationService.CurrentPageKey== "OrderCheckoutView")
                {
                    ShowErrorMessage(_languageManager.Language.Msg.CartExpired, new RelayCommand(() =>
                    {
                        NavigateTo("EShopHomeView", NavigationStackMode.NORMAL);
                    }));
                }
            }
        }

        /// <summary>
        /// Sets the nav buttons, title and cart count first, raising CartCount explicitly, and then
        /// chooses between the paid and free displays.
        /// </summary>
        protected async override Task LoadData()
        {
            HandleNavButtons();
            TitleView = _languageManager.Language.Title.eShopTitle;
            CartCount = _eshopManager.CartLinesCount;
            RaisePropertyChanged(() => CartCount);

            // When there is an amount to pay (upfront cost and shipping, as the pay command charges),
            // it is shown with three decimals and the pay button and payment options appear;
            // otherwise the order is shown as free.
            float payAmount = _eshopManager.UpfrontCost + _eshopManager.ShippingCost;
            if (payAmount > 0)
            {
                // Example: an upfront cost of 10.5 plus shipping of 2 is shown as "12.500".
                // ToString("f3") uses the current culture's decimal separator, and iOS gets its
                // own format string.
                UpfrontCost = string.Format(Selfcare.Utils.Globals.OPERATIVE_SYSTEM == Selfcare.Utils.OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, payAmount.ToString("f3"));
                CheckoutButtonText = _languageManager.Language.BtnLabel.CheckoutPay.ToUpper();
                IsPaymentOptionVisible = true;
            }
            else
            {
                UpfrontCost = _languageManager.Language.Label.FreeLabel.ToUpper();
                CheckoutButtonText = _languageManager.Language.BtnLabel.Checkout.ToUpper();
                IsPaymentOptionVisible = false;
            }

            // This flag is later passed as IsEshopFlow in the success view's parameters.
            isEshopFlow = true;
        }

        public RelayCommand OrderSummarySuccessCommand { get; private set; }

        /// <summary>
        /// Posts the work to the main thread and returns without awaiting it. The order is placed
        /// only if IsValidOTP still holds when that work runs.
        /// </summary>
        protected async override Task PaymentDoneSuccessfulyHandler()
        {

            RunOnMainThread(async () =>
            {
                if (IsValidOTP)
                    await PlaceOrder();
            });

        }

        /// <summary>
        /// The amount is computed the same way as in LoadData. At zero or below, nothing here sets
        /// IsBusy, because PlaceOrder applies its own busy guard.
        /// </summary>
        private RelayCommand CreateOrderSummarySuccessCommand()
        {
            return new RelayCommand(async () =>
            {
                float payAmount = _eshopManager.UpfrontCost + _eshopManager.ShippingCost;

                if (payAmount > 0)
                {
                    // This check is before the try, so a tap that comes while a payment starts
                    // leaves IsBusy and IsLoading to it.
                    if (IsBusy || !IsValidOTP)
                        return;

                    try
                    {
                        IsBusy = true;
                        IsLoading = true;

                        // The per-number map is built inside the try, so an error while building
                        // it ends in the warning paths below and no payment starts.
                        var eachNumberCost = GetEachNumberCostForPayment();
                        await StartPayment(payAmount, null, eachNumberCost, Selfcare.BL.Models.BeginPaymentTransactionRequest.TransactionType.B_2_B_DIGITAL_ACTIVATION);
                        IsLoading = false;
                    }
                    catch (RequestError ex)
                    {
                        // A RequestError's own message is shown as is, while any other exception
                        // shows the generic Oops text. In both cases the finally clears the busy
                        // and loading flags.
                        ErrorShowWarningMessage(ex.Message);
                    }
                    catch (Exception)
                    {
                        ErrorShowWarningMessage(_languageManager.Language.Error.Oops);
                    }
                    finally
                    {
                        IsBusy = false;
                        IsLoading = false;
                    }
                    return;
                }

                if (IsValidOTP)
                    await PlaceOrder();

            });
        }

        /// <summary>
        /// Maps each phone number to the amount charged for it. A plan is kept if it has a
        /// non-blank PriceInfo.Value or any silver numbers, with standard plans first and BYOP
        /// plans after. Example: price "5", free numbers A and B, and silver C with TotalVatCost 20
        /// give A:5, B:5 and C:25.
        /// </summary>
        private Dictionary<string, float> GetEachNumberCostForPayment()
        {
            Dictionary<string, float> eachNumberCost = new Dictionary<string, float>();
            
            var stdPlan = _eshopManager.OrderStandardPlans?.Where(item => (item.PriceInfo != null && !string.IsNullOrWhiteSpace(item.PriceInfo?.Value)) || item.SilverNumberCount>0)?.ToList();
            var byopPlan = _eshopManager.OrderByopPlans?.Where(item => (item.PriceInfo != null && !string.IsNullOrWhiteSpace(item.PriceInfo?.Value)) || item.SilverNumberCount>0)?.ToList();

            List<OrderPlanViewModel> eshopPlans = stdPlan;
            if (byopPlan != null)
            {
                if (eshopPlans == null)
                    eshopPlans = new List<OrderPlanViewModel>();

                // ToList has already made a new list, so AddRange extends that list and not the
                // manager's own collection.
                eshopPlans.AddRange(byopPlan);
            }

            if (eshopPlans != null && eshopPlans.Any())
            {
                foreach (var plan in eshopPlans)
                {
                    // Convert.ToSingle parses with the current culture. A value that is not a
                    // number throws, and the confirm command's general catch turns that into the
                    // Oops warning.
                    float activationCost = !string.IsNullOrWhiteSpace(plan.PriceInfo?.Value) ? Convert.ToSingle(plan.PriceInfo?.Value) : 0;

                    if(activationCost > 0)
                        foreach (var item in plan.FreeNumbers)
                        {
                            // If the same number appears in two plans, Dictionary.Add throws,
                            // which ends in the same Oops warning.
                            eachNumberCost.Add(item.PhoneNumber, activationCost);
                        }

                    // Every silver number gets an entry with its VAT-inclusive cost, and the
                    // activation cost is added only when it is above zero.
                    foreach (var item in plan.SilverNumbers)
                    {
                        eachNumberCost.Add(item.PhoneNumber, item.TotalVatCost);
                        if(activationCost > 0)
                            eachNumberCost[item.PhoneNumber] += activationCost;
                    }
                }
            }

            if(_eshopManager.ShippingCost > 0)
            {
                // Shipping is charged to the selected TA number, or to the active user's Msisdn
                // when none is selected. It is added to that number's existing entry or becomes a
                // new one.
                string tanNumber = _eshopManager.SelectedTANumber ?? UserManager.Instance.ActiveUser.Msisdn;
                if (!eachNumberCost.ContainsKey(tanNumber))
                {
                    eachNumberCost.Add(tanNumber, _eshopManager.ShippingCost);
                }
                else
                {
                    eachNumberCost[tanNumber] += _eshopManager.ShippingCost;
                }
            }
               

            return eachNumberCost;
        }

        private async Task PlaceOrder()
        {

            // Guard against a second tap placing the order twice while a request is running. It
            // sits before the try, so the running request keeps IsBusy and IsLoading.
            if (IsBusy)
                return;

            bool success = false;
            string orderId = string.Empty;
            try
            {
                IsBusy = true;
                IsLoading = true;

                // This local variable hides the field, but it is resolved from the same container.
                IB2BEShopManager _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
                UserLoginDetails userDetails = _loginManager.CreatedUserDetails;
                // AlternateNumber is null when no created user details are available.
                var orderInformations = await EShopServiceManager.PlaceOrder(new PCL.B2B.DAL.Models.PlaceOrderRequest() { CartId = _eshopManager.CartId, AlternateNumber = userDetails?._UserInfo?.AlternateNumber });

                // A null or empty reply is not treated as success, yet no message is shown, so the
                // user stays on this view.
                if (orderInformations != null && orderInformations.Any())
                {
                    SimpleIoc.Default.GetInstance<IB2BEShopManager>().ResetCartId();
                    success = true;
                    orderId = orderInformations.FirstOrDefault().OrderID;
                }
            }
            catch (RequestError err)
            {
                ErrorShowWarningMessage(err.Message);
            }
            catch (Exception err)
            {
                ErrorShowWarningMessage(err.Message);
            }
            finally
            {
                IsBusy = false;
                IsLoading = false;

                // Navigation happens in the finally, after the flags are cleared. Cleanup runs
                // first, and CLEAR_STACK stops the user from going back into the placed cart.
                if(success)
                {
                    Cleanup();
                    NavigateTo("OrderSuccessView", 
                        new OrderSuccessParameter
                        {
                            IsSuccess = true,
                            IsEshopFlow = isEshopFlow,
                            OrderId = orderId
                        }, 
                        NavigationStackMode.CLEAR_STACK);
                }
                
                
            }
        }
        


        /// <summary>
        /// Reads the manager's current cart line count again, so callers can refresh it after the
        /// cart changes outside LoadData.
        /// </summary>
        public void RefreshCartCount()
        {
            CartCount = _eshopManager.CartLinesCount;
        }
    }
}
