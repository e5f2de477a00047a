/*
 * Drives the checkout screen for a B2B prepaid plan offer. LoadDataAsync takes the plan passed as
 * the navigation parameter and fills the bindable text, flag and cost properties from the plan's
 * inclusions and price. It also chooses which checkout sections show, based on whether the active
 * user is digital B2B prepaid. ConfirmOrderClick then either subscribes at once or starts a card
 * payment, and the payment success handler subscribes afterwards. SubscribeToPlan sends the
 * request for the stored plan and shows a success or error screen. planSelectedModel, set during
 * loading, is the state every later step reads, so loading must run before confirming, subscribing
 * or opening details.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels.B2B.B2BPrepaid
{
    /// <summary>
    /// Overrides the base checkout model's loading, back navigation, confirm and payment callbacks.
    /// The cost, payment-section and terms properties assigned in LoadDataAsync are inherited
    /// rather than declared here.
    /// </summary>
    public class B2BPlanOffersCheckoutViewModel : BaseASCheckoutViewModel
    {
        #region Fields


        /// <summary>
        /// Plan being checked out. It is null until LoadDataAsync casts NavigationParams to it, and
        /// a parameter of another type leaves it null.
        /// </summary>
        public B2BPlanOfferResponseModel planSelectedModel;
        private int values;
        protected string _cugVoiceValue;
        protected string _worldRoamingValue;
        protected float _planCostValue;
        protected string _planAndExtraText;
        protected string _changeButtonText;
        protected string _voiceTitleText;
        protected string _voiceCountiesText;
        protected string _voiceRoamingText;
        protected string _voiceRoamingCountiesText;
        protected bool _isToShowRoamingMinutes;
        protected bool _isAutoRenew;
        protected string _eEZEEDataTitleText;
        protected string _eEZEEDataDescriptionText;
        protected string _eEZEEDataRoamingText;
        protected string _eEZEEDataRoamingUnitType;
        protected string _eEZEEDataRoamingCountiesText;
        protected bool _isToShowPassporWorldData;
        protected string _autoRenuewTitleText;
        protected string _autoRenuewDaysText;
        protected string _autoRenuewPriceWithMonth;
        protected string _autoRenuewPriceWithVatText;
        protected string _cUGVoiceValueText;
        protected bool _isToShowIPBText;
        protected string _dataUnitType;
        protected string _worldRoamingValueText;
        protected string _eezeeDataValueText;
        protected string _eEzeeDataRoaingValueText;
        protected string _eezeeDataUnitType;
        protected string _internationalMinsValueText;
        protected string _unitMinit;
        protected string _unitData;
        #endregion

        #region Constructors

        public B2BPlanOffersCheckoutViewModel()
        {
            // The commands are built once here, so the view binds to the same instances that the
            // success screen later receives as button actions.
            PurchaseCommand = CreatePurchaseCommand();
            ExploreCommand = CreateExploreCommand();
            PlanDetailsCommand = GoToPlanDetailsCommand();
        }
        #endregion
        #region Command Binders
        /// <summary>
        /// Every bindable property below goes through Set, which raises a change notification only
        /// when the value actually differs.
        /// </summary>
        public string CUGVoiceValue
        {
            get { return _cugVoiceValue; }
            set { Set(() => CUGVoiceValue, ref _cugVoiceValue, value); }
        }
        public string WorldRoamingValue
        {
            get { return _worldRoamingValue; }
            set { Set(() => WorldRoamingValue, ref _worldRoamingValue, value); }
        }
        /// <summary>
        /// Plan price as a float; it is also the base that the VAT price is added to for
        /// _totalCheckoutCost.
        /// </summary>
        public float PlanCostValue
        {
            get { return _planCostValue; }
            set { Set(() => PlanCostValue, ref _planCostValue, value); }
        }
        public string PlanAndExtraText
        {
            get { return _planAndExtraText; }
            set { Set(() => PlanAndExtraText, ref _planAndExtraText, value); }
        }
        public string ChangeButtonText
        {
            get { return _changeButtonText; }
            set { Set(() => ChangeButtonText, ref _changeButtonText, value); }
        }

        public string VoiceTitleText
        {
            get { return _voiceTitleText; }
            set { Set(() => VoiceTitleText, ref _voiceTitleText, value); }
        }
        public string VoiceCountiesText
        {
            get { return _voiceCountiesText; }
            set { Set(() => VoiceCountiesText, ref _voiceCountiesText, value); }
        }
        public string VoiceRoamingText
        {
            get { return _voiceRoamingText; }
            set { Set(() => VoiceRoamingText, ref _voiceRoamingText, value); }
        }
        public string VoiceRoamingCountiesText
        {
            get { return _voiceRoamingCountiesText; }
            set { Set(() => VoiceRoamingCountiesText, ref _voiceRoamingCountiesText, value); }
        }
        public bool IsToShowRoamingMinutes
        {
            get { return _isToShowRoamingMinutes; }
            set { Set(() => IsToShowRoamingMinutes, ref _isToShowRoamingMinutes, value); }
        }
        public bool IsAutoRenew
        {
            get { return _isAutoRenew; }
            set { Set(() => IsAutoRenew, ref _isAutoRenew, value); }
        }
        public string EEZEEDataTitleText
        {
            get { return _eEZEEDataTitleText; }
            set { Set(() => EEZEEDataTitleText, ref _eEZEEDataTitleText, value); }
        }
        public string EEZEEDataDescriptionText
        {
            get { return _eEZEEDataDescriptionText; }
            set { Set(() => EEZEEDataDescriptionText, ref _eEZEEDataDescriptionText, value); }
        }
        public string EEZEEDataRoamingText
        {
            get { return _eEZEEDataRoamingText; }
            set { Set(() => EEZEEDataRoamingText, ref _eEZEEDataRoamingText, value); }
        }
        public string EEZEEDataRoamingUnitType
        {
            get { return _eEZEEDataRoamingUnitType; }
            set { Set(() => EEZEEDataRoamingUnitType, ref _eEZEEDataRoamingUnitType, value); }
        }
        public string EEZEEDataRoamingCountiesText
        {
            get { return _eEZEEDataRoamingCountiesText; }
            set { Set(() => EEZEEDataRoamingCountiesText, ref _eEZEEDataRoamingCountiesText, value); }
        }
        public bool IsToShowPassporWorldData
        {
            get { return _isToShowPassporWorldData; }
            set { Set(() => IsToShowPassporWorldData, ref _isToShowPassporWorldData, value); }
        }
        public string AutoRenuewTitleText
        {
            get { return _autoRenuewTitleText; }
            set { Set(() => AutoRenuewTitleText, ref _autoRenuewTitleText, value); }
        }
        public string AutoRenuewDaysText
        {
            get { return _autoRenuewDaysText; }
            set { Set(() => AutoRenuewDaysText, ref _autoRenuewDaysText, value); }
        }
        public string AutoRenuewPriceWithMonth
        {
            get { return _autoRenuewPriceWithMonth; }
            set { Set(() => AutoRenuewPriceWithMonth, ref _autoRenuewPriceWithMonth, value); }
        }
        public string AutoRenuewPriceWithVatText
        {
            get { return _autoRenuewPriceWithVatText; }
            set { Set(() => AutoRenuewPriceWithVatText, ref _autoRenuewPriceWithVatText, value); }
        }
        /// <summary>
        /// Display form of the CUG quota: either the Unlimited label or the raw quota string,
        /// chosen in LoadDataAsync.
        /// </summary>
        public string CUGVoiceValueText
        {
            get { return _cUGVoiceValueText; }
            set { Set(() => CUGVoiceValueText, ref _cUGVoiceValueText, value); }
        }
        public bool IsToShowIPBText
        {
            get { return _isToShowIPBText; }
            set { Set(() => IsToShowIPBText, ref _isToShowIPBText, value); }
        }
        public string DataUnitType
        {
            get { return _dataUnitType; }
            set { Set(() => DataUnitType, ref _dataUnitType, value); }
        }
        public string WorldRoamingValueText
        {
            get { return _worldRoamingValueText; }
            set { Set(() => WorldRoamingValueText, ref _worldRoamingValueText, value); }
        }
        public string EezeeDataValueText
        {
            get { return _eezeeDataValueText; }
            set { Set(() => EezeeDataValueText, ref _eezeeDataValueText, value); }
        }
        public string EEzeeDataRoaingValueText
        {
            get { return _eEzeeDataRoaingValueText; }
            set { Set(() => EEzeeDataRoaingValueText, ref _eEzeeDataRoaingValueText, value); }
        }
        public string EezeeDataUnitType
        {
            get { return _eezeeDataUnitType; }
            set { Set(() => EezeeDataUnitType, ref _eezeeDataUnitType, value); }
        }
        public string InternationalMinsValueText
        {
            get { return _internationalMinsValueText; }
            set { Set(() => InternationalMinsValueText, ref _internationalMinsValueText, value); }
        }
        public string UnitMinit
        {
            get { return _unitMinit; }
            set { Set(() => UnitMinit, ref _unitMinit, value); }
        }
        public string UnitData
        {
            get { return _unitData; }
            set { Set(() => UnitData, ref _unitData, value); }
        }
        #endregion

        #region Commands

        #region Back Command

        public RelayCommand PurchaseCommand { get; private set; }

        private RelayCommand CreatePurchaseCommand()
        {
            return new RelayCommand(() =>
            {
                // Shows the loader and sends "ASMyPlanView" with the CheckoutFinishedNavigation
                // token. Only Messenger recipients registered for that token receive it, and the
                // command does not navigate by itself.
                IsLoading = true;
                Messenger.Default.Send("ASMyPlanView", "CheckoutFinishedNavigation");
            });
        }
        #endregion

        #region PlanSelectCommand
        public RelayCommand<B2BPlanOfferResponseModel> PlanDetailsCommand { get; set; }
        private RelayCommand<B2BPlanOfferResponseModel> GoToPlanDetailsCommand()
        {
            return new RelayCommand<B2BPlanOfferResponseModel>((plan) =>
            {
                // Navigates with planSelectedModel from loading, not with the command's plan
                // argument, so the details page always shows the plan under checkout.
                NavigateTo("B2BPlanOfferDetailsView", planSelectedModel, NavigationStackMode.NORMAL);
            });
        }
        #endregion
        #endregion

        #region Load Data Method

        /// <summary>
        /// Runs base loading first, then derives all display values from the plan. Order matters
        /// where later lines read earlier results: the roaming-minutes flag reads
        /// WorldRoamingValue, and the Passport data flag reads the formatted social-data text.
        /// </summary>
        public override async Task LoadDataAsync()
        {

            await base.LoadDataAsync();

            planSelectedModel = NavigationParams as B2BPlanOfferResponseModel;

            //Inclusions
            CUGVoiceValue = planSelectedModel.Inclusions.CugVoiceQuota;
            // Adds two minute counts held as strings: InternationalMins "100" and AnynetMinutes
            // "50" give "150". Both must parse as integers, and the sum later decides
            // IsToShowRoamingMinutes.
            WorldRoamingValue = (int.Parse(planSelectedModel.Inclusions?.InternationalMins) + int.Parse(planSelectedModel.Inclusions?.AnynetMinutes)).ToString();
            WorldRoamingValueText = planSelectedModel.Inclusions.RoamingMinutes.ToString();
            InternationalMinsValueText = planSelectedModel.Inclusions.InternationalMins.ToString();


            // The loader is cleared here, before the rest of the screen's values are filled in.
            IsLoading = false;
            PlanAndExtraText = _languageManager.Language.Label.PlanLabel;
            ChangeButtonText = _languageManager.Language.BtnLabel.Change;
            // An Arabic interface picks the Arabic plan name; any other language uses the English
            // one. The success message later formats this title.
            B2BPlanTitle = Globals.ActiveLanguage.Equals(Selfcare.BL.Enum.Language.ARABIC) ? planSelectedModel.PlanNameAr : planSelectedModel.PlanNameEn;

            //inclusions section
            VoiceTitleText = _languageManager.Language.Label.B2BPrepaidCUGAndLocalVoice.ToUpper();
            // Any value other than the exact string "0", including null, counts as having
            // international minutes and shows the India/Pakistan/Bangladesh line.
            if (planSelectedModel.Inclusions?.InternationalMins != "0")
            {
                VoiceCountiesText = _languageManager.Language.Label.B2BPrepaidLocalIndPakBan;
                IsToShowIPBText = true; //India, Paskistan, Bangladesh
            }
            else
            {
                VoiceCountiesText = "";
                IsToShowIPBText = false;
            }

            // The confirm-order button and the checkout title and subtitle are switched on here
            // only on iOS; on other platforms these flags keep whatever value they already had.
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
            {

                IsToShowConfirmOrderButton = true;

                IsToShowCheckOutTitle = IsToShowCheckOutSubTitle = true;

            }

            VoiceRoamingText = _languageManager.Language.Label.B2BPrepaidWorldRoaming.ToUpper();
            VoiceRoamingCountiesText = "";
            // Quotas of 3000 or more show the Unlimited label. For example, "3000" shows
            // Unlimited, "500" shows "500", and an empty or null quota is passed through as is.
            if (!string.IsNullOrEmpty(planSelectedModel.Inclusions.CugVoiceQuota) && Convert.ToInt32(planSelectedModel.Inclusions.CugVoiceQuota) >= 3000)
            {
                CUGVoiceValueText = _languageManager.Language.Label.Unlimited;
            }
            else
            {
                CUGVoiceValueText = planSelectedModel.Inclusions.CugVoiceQuota?.ToString();
            }
            // Raises the notification again, even when Set skipped it because the value was
            // unchanged.
            RaisePropertyChanged(() => CUGVoiceValueText);
            // Each data amount's value and unit are produced separately, by
            // ToReadableDataGrantValue with 2 and by ToReadableDataGrantUnit, so they bind to
            // separate labels.
            EezeeDataValueText = planSelectedModel.Inclusions.EezeeData.ToReadableDataGrantValue(2).ToString();
            EEzeeDataRoaingValueText = planSelectedModel.Inclusions.SocialData.ToReadableDataGrantValue(2).ToString();
            EezeeDataUnitType = planSelectedModel.Inclusions.EezeeData.ToReadableDataGrantUnit();
            EEZEEDataRoamingUnitType = planSelectedModel.Inclusions.SocialData.ToReadableDataGrantUnit();
            EEZEEDataTitleText = _languageManager.Language.Label.InclusionLocalDataonlyLabel.ToUpper();
            EEZEEDataDescriptionText = _languageManager.Language.Label.B2BPrepaidEEZEEDataFullSpeedDescription;
            EEZEEDataRoamingText = _languageManager.Language.Label.B2BPrepaidSocialData.ToUpper();
            EEZEEDataRoamingCountiesText = _languageManager.Language.Label.B2BPrepaidIn100Countries;

            //auto renewal section
            AutoRenuewTitleText = _languageManager.Language.Label.B2BPrepaidAutoRenewTitle;
            // The days label is a format string that receives the plan's validity. The price text
            // is the OMR symbol followed by the plan price, and the VAT sentence embeds that price
            // text plus Globals.VAT_PLUS_TEXT.
            AutoRenuewDaysText = string.Format(_languageManager.Language.Label.B2BPrepaidAutoRenewDaysCountLabel, planSelectedModel.Inclusions.Validity);
            AutoRenuewPriceWithMonth = string.Format("{0} {1}", _languageManager.Language.Unit.OmrSymbol, planSelectedModel.Price);
            AutoRenuewPriceWithVatText = string.Format(_languageManager.Language.Label.B2BPrepaidAutoRenewContinuePriceLabel, AutoRenuewPriceWithMonth, Globals.VAT_PLUS_TEXT);
            IsAutoRenew = true;

            // Passport/World data shows only when the formatted social-data value parses to more
            // than zero. Roaming minutes likewise need WorldRoamingValue above zero: "150" shows
            // them and "0" hides them.
            IsToShowPassporWorldData = !string.IsNullOrEmpty(EEzeeDataRoaingValueText) && float.Parse(EEzeeDataRoaingValueText) > 0;
            IsToShowRoamingMinutes = !string.IsNullOrEmpty(WorldRoamingValue) && Convert.ToInt32(WorldRoamingValue) > 0;

            // Purchasing Section

            IsToShowB2BPlanOfferSection = true;
            // Payment-method selection appears only when at least one payment method exists. The
            // summary and saved-card sections are for digital B2B prepaid users, and the
            // payment-info container is for all other users.
            IsToShowSelectPaymentMethodSection = PaymentMethods.Count > 0;
            IsToShowPaymentSummarySection = UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid ? true : false;
            IsToShowSavedCardSection = UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid ? true : false;
            IsToShowPaymentInfoContainerSection = !UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid;
            RecurringCost = $"{_languageManager.Language.Unit.OmrSymbol} {planSelectedModel.Price}";
            VatAmountCost = "OMR 0.5";
            PlanCostValue = 0;
            PlanCostValue = (float)planSelectedModel.Price;
            // Cost state is reset and rebuilt: the total is the plan price plus the plan's VAT
            // price, so 5 + 0.25 gives 5.25, stored in both _totalCheckoutCost and totalCost.
            // CheckOutAmount is cleared so that ConfirmOrderClick recomputes it.
            _totalCheckoutCost = 0;
            CheckOutAmount = null;
            VatAmountCost = GeneralUtils.GetPriceWithCurrencyOMR(planSelectedModel.VatPrice.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));
            _totalCheckoutCost = PlanCostValue + planSelectedModel.VatPrice;
            totalCost = _totalCheckoutCost;

            TotalCheckoutCost = "0";
            // The total is formatted through GetPriceWithCurrencyOMR using the three-decimal
            // format constant, replacing the "0" assigned just before.
            TotalCheckoutCost = GeneralUtils.GetPriceWithCurrencyOMR(_totalCheckoutCost.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));

            // Both checkboxes start unchecked on every load.
            TermsAndConditionsChecked = false;
            UseCreditBalanceChecked = false;

            PlanTitle = _languageManager.Language.Label.PlanLabel;
            SetUpFrontCharges();
            TitleView = _languageManager.Language.BtnLabel.Checkout;
            UnitMinit = _languageManager.Language.Unit.Min;
            UnitData = _languageManager.Language.Unit.GB;
        }
        #endregion

        #region CheckoutEvents
        /// <summary>
        /// Going back from checkout simply pops the navigation stack.
        /// </summary>
        protected override void GoToPlans()
        {
            _navigationService.GoBack();
        }

        /// <summary>
        /// Digital B2B prepaid users pay before subscribing. If CheckOutAmount is still null, it
        /// comes from _totalCheckoutCost when Globals.VAT_WITHOUT_PLUS_TEXT is non-empty, else from
        /// TotalAddonsCost. An amount of 0 subscribes directly; any other amount starts a card
        /// payment with the selected token, and subscription follows in
        /// PaymentDoneSuccessfulyHandler. All other users subscribe without paying.
        /// </summary>
        protected override async void ConfirmOrderClick(OoPaymentMethodElement method)
        {
            IsLoading = true;
            //B2B Prepaid Flow
            if (UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid)
            {
                if (CheckOutAmount == null)
                {
                    if (!string.IsNullOrEmpty(Globals.VAT_WITHOUT_PLUS_TEXT))
                    {
                        CheckOutAmount = _totalCheckoutCost.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL);
                    }
                    else
                    {
                        CheckOutAmount = TotalAddonsCost;
                    }
                }

                // CheckOutAmount must parse as a double; a value such as "0.000" counts as zero
                // and skips payment.
                if (double.Parse(CheckOutAmount) == 0)
                {
                    await SubscribeToPlan();
                }
                else
                {
                    await StartCreditAndDebitCardPayment(double.Parse(CheckOutAmount), SelectedPaymentTokenData.ToString());
                }
            }
            else
            {
                await SubscribeToPlan();
            }

            // Clears the loader once the awaited call returns; SubscribeToPlan also clears it on
            // its own path.
            IsLoading = false;
        }

        /// <summary>
        /// Called after a successful payment. The transaction details are not read here; it only
        /// sends the subscription.
        /// </summary>
        protected override async void PaymentDoneSuccessfulyHandler(Selfcare.BL.Models.FetchTransactionStatusResponse transactionStatusResponse, int TransactionId)
        {
            await SubscribeToPlan();
        }

        /// <summary>
        /// A failed payment clears the loader and shows the failure screen without subscribing.
        /// </summary>
        protected override void PaymentFailedHandler(Selfcare.BL.Models.FetchTransactionStatusResponse transactionStatusResponse)
        {
            IsLoading = false;
            ShowPlanDialogFailure();
        }

        /// <summary>
        /// Sends the active user's id, selected number and type together with the plan's bundle
        /// category, configuration name and IsAutoRenew, which LoadDataAsync sets to true. The
        /// request counts as successful only when both HasSuccess and Result are true; otherwise
        /// the response's error message is shown.
        /// </summary>
        private async Task SubscribeToPlan()
        {

            var customerId = UserManager.Instance.ActiveUser.Id;
            var msisdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;
            var activeUserType = UserManager.Instance.ActiveUser.Type.ToString();

            var requestParam = new Selfcare.BL.Models.SubscribeToPrepaidCommunity(customerId, msisdn, 0, this.planSelectedModel.BundleCategory, this.planSelectedModel.PlanConfName, activeUserType, IsAutoRenew, true);
            var response = await DataPlanManager.SubscribeB2BPrepaidCommunity(requestParam);

            IsLoading = false;

            if (response.HasSuccess && response.Result)
            {
                
                ShowPlanDialogSuccess();

            }
            else
            {
                ShowErrorMessage(response.ErrorMessage);
            }
        }

        /// <summary>
        /// Sets Globals.IsBasePlanAvailable and opens the success screen, whose message formats
        /// B2BPlanTitle into the success label.
        /// </summary>
        private void ShowPlanDialogSuccess()
        {
            var elements = new System.Collections.Generic.List<InfoDialogElement>();
            var congratulationsMessage = string.Format(_languageManager.Language.Label.B2BPrepaidSuccessMessage, B2BPlanTitle);
            var footerText = _languageManager.Language.Msg.CheckPlanUsage;
            elements.Add(new InfoDialogElement() { Type = InfoDialogElementTypeEnum.Text, MarginTop = 20, SideMargin = 40, Info = congratulationsMessage, TextSize = 14, Font = FontStyleEnum.NotoSans, HexColor = "#000000" });
            elements.Add(new InfoDialogElement() { Type = InfoDialogElementTypeEnum.Text, MarginTop = 20, SideMargin = 70, Info = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, TextSize = 24, Font = FontStyleEnum.NotoSansBold, HexColor = "#000000" });
            elements.Add(new InfoDialogElement() { Type = InfoDialogElementTypeEnum.Text, MarginTop = 20, SideMargin = 40, Info = footerText, TextSize = 14, Font = FontStyleEnum.NotoSans, HexColor = "#000000", MarginBottom = 20 });

            Globals.IsBasePlanAvailable = true;
            // PurchaseCommand fills both of the screen's command slots, so both lead back through
            // the CheckoutFinishedNavigation message. ExploreCommand backs the add-on offer box,
            // with Globals.IsIndiscountedFlow passed alongside it.
            ShowSuccessScreenWithExploreBox(_languageManager.Language.Label.Congratulations, congratulationsMessage, _languageManager.Language.BtnLabel.BackToHome, "ic_success", PurchaseCommand, PurchaseCommand, _languageManager.Language.Label.GetOfferOnAddOns, _languageManager.Language.BtnLabel.Explore, Globals.IsIndiscountedFlow, ExploreCommand, "DISCOUNTED_ADDONPAGE");
        }

        private void ShowPlanDialogFailure()
        {
            // Both command slots of the error screen use GoHomeCommand.
            ShowErrorScreen(_languageManager.Language.Label.FailureTitle, _languageManager.Language.Label.FailureDescriptionLabel, _languageManager.Language.BtnLabel.BackToHome, "payment_failure", GoHomeCommand, GoHomeCommand);
        }
        #endregion

       #region Packages



        public RelayCommand ExploreCommand { get; private set; }


        private RelayCommand CreateExploreCommand()
        {
            // Sends "HomeView" on the checkout-finished token and, only in the discounted flow,
            // also navigates to DiscountedAddonsView.
            return new RelayCommand(() =>
            {
                IsLoading = true;
                Messenger.Default.Send("HomeView", "CheckoutFinishedNavigation");
                if (Globals.IsIndiscountedFlow)
                {
                    NavigateTo("DiscountedAddonsView");
                }
            });
        }


        #endregion
    }
}
