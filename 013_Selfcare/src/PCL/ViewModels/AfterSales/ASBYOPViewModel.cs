/*
 * Lets the user confirm a build-your-own plan choice in the after-sales flow and sends them on to
 * the next step. LoadDataAsync sets the prepaid flag, the current number and the plan type before
 * the base load runs, and it shares the flag through the ASPlanDataManager singleton.
 * ContinueClick copies the chosen indices, period and allowance prices into Plan, stores the
 * subscription on the same manager and then calls DoNavigation. DoNavigation runs pre-to-post
 * flows through OTP generation and sends every other flow to checkout.
 */
using System.Threading.Tasks;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.Resources;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class ASBYOPViewModel : BaseBYOPViewModel
    {
        /// <summary>
        /// Read again from the active user's selected number on each access, so it follows a change
        /// of number; ContinueClick and LoadDataAsync both use it.
        /// </summary>
        public bool IsPlanPrepaid => UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPrepaid;
        private string _preToPostMsisdn;
        
        public string PreToPostMsisdn
        {
            get => _preToPostMsisdn;
            set => Set(() => PreToPostMsisdn, ref _preToPostMsisdn, value);
        }

        public ASBYOPViewModel()
        {
            GoCancelCommand = CreateGoToCancelCommand();
        }

        public override async void ContinueClick()
        {
            // Runs only while the footer is enabled and switches it off at once, so a second tap
            // during the awaited navigation does nothing.
            if (IsFooterEnabled)
            {
                IsFooterEnabled = false;

                Plan.IsAutoRenewable = true;

                Plan.ByopInternetSelectedIndex = InternetListIndex;
                Plan.ByopVoiceSelectedIndex = VoiceListIndex;

                Plan.SelectedPeriod = SelectedPeriod;

                Plan.ByopPrice = GetSelectedAllowance().Price;
                Plan.PriceValue = GetSelectedAllowance().Price;

                // VAT and total checkout prices are copied only when a VAT text is configured;
                // otherwise Plan keeps whatever values it already held for them.
                if (!string.IsNullOrEmpty(Globals.VAT_WITHOUT_PLUS_TEXT))
                {
                    Plan.VatPriceValue = GetSelectedAllowance().VatPrice;
                    Plan.TotalCheckoutPriceValue = GetSelectedAllowance().TotalCheckoutPrice;
                }

                // Prepaid lines are sent as prepaid and every other line as postpaid.
                Plan.PlanSubscriptionType = IsPlanPrepaid ? Matrixx20SubscriptionTypeEnum.PREPAID : Matrixx20SubscriptionTypeEnum.POSTPAID;
                Plan.Id = GetSelectedAllowance().ProductSerialNumber;

                // Stored on the ASPlanDataManager singleton, which holds state shared across the
                // after-sales screens, before navigating away.
                ASPlanDataManager.Instance.SelectedSubscription = Subscription;
                
                await DoNavigation();
                
                IsLoading = false;
            }
        }

        public override async Task LoadDataAsync()
        {
            ASPlanDataManager.Instance.IsPlanPrepaid = IsPlanPrepaid;
            CurrentNumber = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;
            SelectedPlanType = ASPlanDataManager.Instance.SelectedPlanType;
            await base.LoadDataAsync();
        }

        public async Task GenerateOtpWithMsisdnAsync(string msisdn)
        {
            IsLoading = true;
            Matrixx20Response<Selfcare.DAL.Models.GenerateOtpResponse> genOtpResponse = await Matrixx20UserManager.Instance.GenerateOTP(msisdn, false);
            if (genOtpResponse.HasSuccess)
            {
                NavigateTo("PreToPostVerifyOTP", msisdn);
                IsLoading = false;
            }
            else
            {
                // On failure the response's error message is shown with a single OK action bound
                // to GoCancelCommand, which only dismisses the dialog and leaves the user on this
                // screen.
                _layoutService.ShowGenericConfirmationDialog("header_image", genOtpResponse.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok,
                    GoCancelCommand, false);
                IsLoading = false;
            }
        }
        
        public RelayCommand GoCancelCommand { get; private set; }

        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                _layoutService.DismissOGGenericDialog();
            });
        }

        public async Task DoNavigation()
        {
            // Pre-to-post conversions first generate an OTP for the selected number and then open
            // the verification view with it; other flows open checkout directly.
            if (ASPlanDataManager.Instance.IsPreToPostFlow)
            {
                var selectedNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();
                await GenerateOtpWithMsisdnAsync(selectedNumber.Msisdn);
            }
            else
            {
                NavigateTo("ASPlanCheckoutView");
            }
        }
    }
}
