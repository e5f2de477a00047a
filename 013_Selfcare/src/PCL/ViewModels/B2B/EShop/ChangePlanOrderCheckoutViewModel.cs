/*
 * Final step of a plan change: it prices the switch and then applies it. LoadData asks
 * B2BChangeBasePlanServiceManager for the amount due for the manager's SelectedPlan and sets the
 * cost label, button text and payment visibility from it. OrderSummarySuccessCommand needs a valid
 * OTP. It then either starts a bill payment for that amount or, when nothing is due, calls
 * ChangePlan directly. After a payment, PaymentDoneSuccessfulyHandler calls ChangePlan on the main
 * thread. ChangePlan sends the request and, on success, cleans up and opens the success page with
 * the stack cleared.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.Utils;
using Selfcare.PCL.XamarinUtils;
using Xamarin.Essentials;
using Selfcare.BL.Models;
namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    public class ChangePlanOrderCheckoutViewModel : BaseOrderChekoutViewModel
    {
        IB2BEShopManager _eshopManager;

        public ChangePlanOrderCheckoutViewModel() : base()
        {
            IsChangeBasePlanScreen = true;

            IsToHideBackButton = DeviceInfo.Platform == DevicePlatform.Android;
            IsToHideBackButton = false; //back button needs to be there
            IsToHideMenuButton = true;
            IsToHideCloseButton = true;
            IsToHideCartButton = true;
            IsToHideHelpButton = false;
            IsToHideChatButton = true;

            _eshopManager = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<IB2BEShopManager>();
            OrderSummarySuccessCommand = CreateOrderSummarySuccessCommand();
            ShoppingViewModelName = "ChangePlanSummaryView";
            IsToHideCartButton = true;
            IsToHideHelpButton = false;
            IsNextButtonEnabled = true;
        }

        protected override async Task LoadData()
        {

            // The amount decides the path. An amount of 5 is put into the platform's currency
            // template, and the pay button and payment options are shown. Zero or less shows the
            // free label and hides them.
            var res = await B2BChangeBasePlanServiceManager.GetETCAmount(_eshopManager.SelectedPlan.ID, _eshopManager.SelectedPlan.IsBYOP);
            TotalCost = res.Amount;
            if (TotalCost > 0)
            {
                UpfrontCost = string.Format(
                    Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS
                    ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS
                    : _languageManager.Language.Unit.OmrSymbolWithValue, TotalCost);
                CheckoutButtonText = _languageManager.Language.BtnLabel.CheckoutPay.ToUpper();
                IsPaymentOptionVisible = true;
            }
            else
            {
                UpfrontCost = _languageManager.Language.Label.FreeLabel.ToUpper();
                CheckoutButtonText = _languageManager.Language.BtnLabel.Checkout.ToUpper();
                IsPaymentOptionVisible = false;
            }

            isEshopFlow = false;
        }

        /// <summary>
        /// Set only by LoadData. The checkout command compares against it and pays that amount, so
        /// LoadData must run first.
        /// </summary>
        float TotalCost { get; set; }

        public RelayCommand OrderSummarySuccessCommand { get; private set; }


        protected override async Task PaymentDoneSuccessfulyHandler()
        {
            // Posts ChangePlan to the main thread and returns without awaiting it. The OTP is
            // checked again when that work runs.
            RunOnMainThread(async () =>
            {
                if (IsValidOTP)
                {

                    await ChangePlan();
                }
            });
        }

        private RelayCommand CreateOrderSummarySuccessCommand()
        {
            return new RelayCommand(async () =>
            {
                if (!IsValidOTP)
                {
                    DisplayManager.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Label.EnterOTP);
                    return;
                }

                if (TotalCost > 0)
                {
                    // Pays the TotalCost found by LoadData for the selected number. ChangePlan
                    // runs later, through PaymentDoneSuccessfulyHandler.
                    await StartPayment(TotalCost, B2BChangeBasePlanServiceManager.SelectedMsIsdn,null, BeginPaymentTransactionRequest.TransactionType.BILL_PAYMENT);
                }
                else
                {
                    await ChangePlan();
                }
            });
        }

        async Task ChangePlan()
        {
            // Checked before the try, so a call that comes while a change runs leaves its busy
            // flag and its outcome to it.
            if (IsBusy)
            {
                return;
            }

            bool success = false;
            string isSuccessMessage = string.Empty;
            try
            {
                IsBusy = true;
                IsLoading = true;

                // The plan ID goes to one of two fields, depending on IsBYOP, with "0" in the
                // other. A BYOP plan with ID "42" sends DestinationTemplateID "42" and
                // NewBasePricePlanID "0"; a non-BYOP plan with ID "42" sends the reverse.
                success = await B2BChangeBasePlanServiceManager.ChangeDigitalPricePlan(new ChangePlanConfirmRequestModel
                {
                    DestinationTemplateID = _eshopManager.SelectedPlan.IsBYOP ? _eshopManager.SelectedPlan.ID : "0",
                    IsWaveOffSupress = _eshopManager.IsETCOverrride,
                    MsIsdn = B2BChangeBasePlanServiceManager.SelectedMsIsdn,
                    NewBasePricePlanID = _eshopManager.SelectedPlan.IsBYOP ? "0" : _eshopManager.SelectedPlan.ID
                });
            }
            catch (Selfcare.DAL.Base.RequestError rex)
            {
                ErrorShowWarningMessage(rex.Message);
            }
            catch (Exception)
            {
                ErrorShowWarningMessage(_languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                IsBusy = false;
                IsLoading = false;

                if (success)
                {
                    // Cleanup runs before leaving, and the stack is cleared as the success page
                    // opens.
                    Cleanup();
                    NavigateTo("ChangePlanOrderSuccessView", NavigationStackMode.CLEAR_STACK);
                }
                else
                {
                    // Reached on a false result and also after either catch, so a thrown error
                    // shows its own warning followed by ChangePlanFailed.
                    ErrorShowWarningMessage(_languageManager.Language.Error.ChangePlanFailed);
                }
            }
        }
    }
}
