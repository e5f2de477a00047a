/*
 * Provides the shared base for checkout screens. It holds the bindable state of a checkout page
 * (colours, labels, plan and add-on details, charges and payment choices), creates its commands
 * and runs the card-payment round trip. Each Start… method asks Matrixx20BillingManager to begin a
 * transaction, stores the returned TransactionId and opens the payment URL in a web dialog. It
 * then starts a background loop that checks the transaction status every five seconds until
 * SUCCESS or FAILED. The result goes out as a Messenger notice and to the abstract handlers.
 * Derived checkouts supply those handlers and the requests, navigation, summary and charges, while
 * TermsAndConditionsChecked and ConfirmButtonEnabled gate ConfirmOrderClick.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Plugin.Media.Abstractions;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.Utils.Improvements;

namespace Selfcare.PCL.ViewModels.Base
{
    /// <summary>
    /// Abstract checkout base. Subclasses implement request building, navigation, the payment
    /// result handlers, the summary and the upfront charges. State, commands and status polling are
    /// shared from here through protected and public members.
    /// </summary>
    public abstract class BaseCheckoutViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Id of the transaction most recently begun by a Start… method. It is set only when the
        /// begin call succeeds, is copied by the polling loop when it starts, and is passed on to
        /// PaymentDoneSuccessfulyHandler. It is null until the first successful begin.
        /// </summary>
        protected int? TransactionId;

        /// <summary>
        /// Protected so subclasses can assign the fields directly; doing so skips the change
        /// notification that the matching properties raise through Set.
        /// </summary>
        protected string _almostDoneTitleColor;
        protected string _almostDoneLabelColor;
        protected string _plansandExtrasLabelColor;
        protected string _addonsLabelColor;
        /// <summary>
        /// Private, unlike its neighbours, so subclasses can change it only through
        /// PayLaterLabelColor, which always notifies bindings.
        /// </summary>
        string _payLaterLabelColor;
        protected string _paymentLabelColor;

        string _totalCostLabelColor;
        string _totalCostColor;

        string _paymentMethodsTitleColor;

        protected string _beforeWeFinishLabelColor;

        string _weAlmostDoneLabel;


        string _payWithLabel;
        string _creditBalanceLabel;
        string _creditDebitLabel;
        string _paymentDescriptionLabel;
        string _pleaseValidateLabel;
        bool _isToShowMyNumberSection;
        bool _isToShowPlanSection;
        string _planTitle;
        string _b2BPlanTitle;
        string _planName;
        string _planPriceUnitLabel;
        string _planPrice;
        string _planTimeUnitLabel;
        protected bool _isToShowByopPlan;
        protected bool _isToShowSmartSIM;
        /// <summary>
        /// Backing fields of the PlanByop… properties below, whatever their names suggest; a
        /// subclass writing them directly changes what those properties return without notifying
        /// the view.
        /// </summary>
        protected string _planExtraDataTitle;
        protected string _planExtraDataValue;
        protected string _planExtraDataUnitText;
        protected string _planExtraLocalTitle;
        protected string _planExtraLocalValue;
        protected string _planExtraLocalUnitText;
        protected string _addAddonsButtonText;
        protected string _changePlanButtonText;
        protected bool _hidechangePlanButton;
        bool _isToShowAddonsSection;
        bool _isToShowSavedCardSection;
        bool _isToShowPaymentInfoContainerSection;
        bool _isToShowAddonsList;
        FastObservableCollection<Matrixx20Addon> _addons;
        string _addonsLabel;
        bool _isToShowNewCheckOutLayout;
        bool _isToShowCheckOutTitle;
        bool _isToShowCheckOutSubTitle;
        bool _isToShowDeliverySection;
        bool _hasVanityCost;
        bool _hasSecurityDeposit;
        string _securityDepositPrice;
        string _silverNumberPrice;
        string _recurringChargesTitle;
        string _recurringCost;
        string _totalCheckoutCost;
        string _vatAmountCost;
        string _useAnotherCardTitle;
        string _depositLabelTitle;
        string _depositLabelDesc;
        bool _isToShowDepositLayout;
        bool _isToShowPayWithLayout;
        string _depositAmount;
        string _depositInfo;
        string _totalAddonsCost;
        /// <summary>
        /// Id of the saved card picked through SelectSavedCardMethod;
        /// StartPaymentForPlanPurchaseJourneyFlow sends it as the payment token.
        /// </summary>
        string _selectedPaymentTokenData;
        /// <summary>
        /// Checkout amount kept as text. The polling loop parses it only to report the charged
        /// amount to analytics, so it should hold a number before a successful status arrives.
        /// </summary>
        string _checkOutAmount;
        string _upfrontChargesCost;
        bool _isToShowSelectPaymentMethodSection;
        FastObservableCollection<OoPaymentMethodElement> _paymentMethods;

        FastObservableCollection<OoPaymentSummaryElement> _paymentSummaryElement;

        OoPaymentMethodElement _paymentMethodSelected;
        string _selectPaymentMethodLabel;
        /// <summary>
        /// UpfrontCharges is the list bound on the page, while UpfrontChargesForDialog is the one
        /// ShowUpfrontChargesCommand shows in the popup; this class only creates both empty and
        /// subclasses fill them.
        /// </summary>
        protected FastObservableCollection<OoTitleValueInfoElement> _upfrontCharges;
        protected FastObservableCollection<OoTitleValueInfoElement> _upfrontChargesForDialog;

        /// <summary>
        /// Numeric totals kept as double beside the string amounts that are displayed; nothing in
        /// this class keeps the two in step.
        /// </summary>
        double _contractDuesTotalCost;
        double _upfrontChargesTotalCost;
        string _beforeWeFinishLabel;
        /// <summary>
        /// Mirrors the terms checkbox; the checkbox command copies it into ConfirmButtonEnabled,
        /// and both LoadDataAsync and Clean reset it to false.
        /// </summary>
        protected bool _termsAndConditionsChecked;


        bool _isToShowRechargePaymentSummaryLayout;
        bool _isToShowPaymentUpFrontChargesLayout;
        bool _paymentUseOtherCardsRadioButtonChecked;
        bool _isToShowCreditBalanceDescription;
        /// <summary>
        /// Written only through UseCreditBalanceChecked, whose setter also rebuilds the payment
        /// summary.
        /// </summary>
        bool _useCreditBalanceChecked;
        bool _isSelectedCreditBalanceSection;
        protected OoFormattedText _termsAndConditionsLabel;
        string _confirmOrderButtonLabel;
        bool _confirmButtonEnabled;
        protected bool _isToShowConfirmOrderButton;
        protected bool _isToShowTermsAndConditionsSection;
        protected bool _isToShowCreditBalanceSection;
        protected bool _isToShowPaymentSummarySection;
        protected bool _isToShowCurrentCreditSection;
        protected bool _isToShowB2BPlanOfferSection;
        protected bool _isToShowEANSection;
        protected bool _hasETCCost;

        /// <summary>
        /// Token and source of the current polling loop. Every VerifyPaymentStatus call replaces
        /// both, so CancelPaymentCommand cancels the most recently started loop. Both stay null or
        /// default until a payment begins.
        /// </summary>
        protected CancellationToken PaymentToken;
        protected CancellationTokenSource PaymentCancellationSourceToken;

        /// <summary>
        /// Sets default colours and creates every bound collection empty, so bindings never receive
        /// null. It then builds all commands and finally loads the labels.
        /// </summary>
        public BaseCheckoutViewModel()
        {
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;

            // Starts with a white navigation bar on a light grey background and black text
            // throughout; all of these go through notifying setters, so a subclass changing them
            // later updates the view.
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#F9F9F9";

            AlmostDoneTitleColor = "#000000";
            AlmostDoneLabelColor = "#000000";
            PlansandExtrasLabelColor = "#000000";
            AddonsLabelColor = "#000000";
            PayLaterLabelColor = "#000000";
            PaymentLabelColor = "#000000";

            TotalCostLabelColor = "#000000";
            TotalCostColor = "#000000";

            PaymentMethodsTitleColor = "#000000";

            BeforeWeFinishLabelColor = "#000000";

            // Addons is assigned through its setter, so its first read already computes
            // RecurringChargesTitle from an empty list (MonthlyCharges outside onboarding).
            Addons = new FastObservableCollection<Matrixx20Addon>();
            PaymentMethods = new FastObservableCollection<OoPaymentMethodElement>();
            UpfrontCharges = new FastObservableCollection<OoTitleValueInfoElement>();
            UpfrontChargesForDialog = new FastObservableCollection<OoTitleValueInfoElement>();
            SavedCardsList = new FastObservableCollection<PaymentTokenData>();
            PaymentSummaryElement = new FastObservableCollection<OoPaymentSummaryElement>();

            // Commands are created once and exposed through private-set properties; their lambdas
            // read the current state when executed, so they need no rebuilding when data changes.
            ConfirmOrderCommand = CreateConfirmOrderCommand();
            ShowTermsAndConditionsCheckBoxClickCommand = CreateShowTermsAndConditionsCheckBoxClickCommand();
            CancelPaymentCommand = CreateCancelPaymentCommand();
            GoToAddonsCommand = CreateGoToAddonsCommand();
            GoToPlansCommand = CreateGoToPlansCommand();
            OpenEANPopUpCommand = CreateOpenEANPopUpCommand();
            ShowUpfrontChargesCommand = CreateShowUpfrontChargesCommand();
            CancelConfirmOrderCommand = CancelCreateConfirmOrderCommand();

            // LoadLabels is virtual, so an override runs here before the derived class's
            // constructor body; such an override can rely only on state set by field initialisers
            // or by this constructor.
            LoadLabels();
        }

        /// <summary>
        /// Reloads the page: the base load runs first with IsLoading true, then the confirm and
        /// terms state is put back to its starting values and labels are reapplied. RemoveAddon
        /// also calls this, so removing an add-on unchecks the terms box as well.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            await base.LoadDataAsync();

            // Whatever state the page had, after a load the confirm button is enabled, the payment
            // container and terms section are shown, the terms box is unchecked and the
            // current-credit section is hidden.
            ConfirmButtonEnabled = true;
            IsToShowPaymentInfoContainerSection = true;
            TermsAndConditionsChecked = false;
            IsToShowTermsAndConditionsSection = true;
            IsToShowCurrentCreditSection = false;
            // Labels are read again after the base load, so they reflect the strings the language
            // manager holds at that moment.
            LoadLabels();
            IsLoading = false;
        }

        /// <summary>
        /// Fills the shared texts from _languageManager. An override that skips the base call
        /// leaves these labels and the terms text unset unless it assigns them itself.
        /// </summary>
        protected virtual void LoadLabels()
        {
            WeAlmostDoneLabel = _languageManager.Language.Label.AlmostDone;
            PleaseValidateLabel = _languageManager.Language.Label.PleaseValidateChoicesLabel;
            SelectPaymentMethodLabel = _languageManager.Language.Label.SelectPaymentMethodLabel;
            BeforeWeFinishLabel = _languageManager.Language.Label.BeforeAgreeWithTermsLabel;

            // The terms text combines the agreement sentence with the terms title, in black and
            // the NotoSansBold font style.
            TermsAndConditionsLabel = new OoFormattedText(
                _languageManager.Language.Label.IAgreeWithTermsAndConditions,
                _languageManager.Language.Label.TermsAndConditions,
                "#000000",
                true,
                false,
                false,
                null,
                FontStyleEnum.NotoSansBold);

            ConfirmOrderButtonLabel = _languageManager.Language.BtnLabel.ConfirmOrder;
            ChangePlanButtonText = _languageManager.Language.BtnLabel.Change;
        }

        #region Payment

        /// <summary>
        /// Selects by position, as the view reports it. Indexes past the end are ignored: with 2
        /// methods, index 2 gives 1 &gt;= 2, which is false, and the current selection stays.
        /// </summary>
        public void SelectPaymentMethod(int index)
        {
            if (PaymentMethods.Count - 1 >= index)
            {
                SelectPaymentMethod(PaymentMethods[index]);
            }
        }

        /// <summary>
        /// The property setter behind this also calls SetPaymentSummaryElements, so the summary is
        /// rebuilt on every call, even when the value does not change.
        /// </summary>
        public void SelectCreditBalance(bool isSelected)
        {
            UseCreditBalanceChecked = isSelected;
        }
        /// <summary>
        /// Keeps only the idField of the chosen saved card. An index past the end leaves the
        /// previous choice: with 3 cards, index 2 passes (2 &lt;= 2) and index 3 is ignored.
        /// </summary>
        public void SelectSavedCardMethod(int index)
        {
            if (index <= (SavedCardsList.Count - 1))
            {
                SelectedPaymentTokenData = SavedCardsList[index].idField;
            }

        }
        /// <summary>
        /// Makes the given method the only selected one in PaymentMethods. Every element is
        /// unflagged first, then this one is flagged and stored in PaymentMethodSelected, which
        /// ConfirmOrderCommand hands to ConfirmOrderClick.
        /// </summary>
        public void SelectPaymentMethod(OoPaymentMethodElement method)
        {
            PaymentMethods.ForEach(meth =>
            {
                meth.IsSelected = false;
            });

            method.IsSelected = true;
            PaymentMethodSelected = method;
        }

        /// <summary>
        /// Logs the click, then opens the terms page in a web dialog. The English page is used when
        /// SettingsManager.IsLTR is true and the Arabic page otherwise.
        /// </summary>
        public void ShowTermsAndConditionsWebDialog()
        {
            _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.ACCEPT_TERMS_RADIO_BTN);
            string terms = _languageManager.Language.Label.TermsAndConditions;
            string btnOk = _languageManager.Language.BtnLabel.Ok;
            
            var termsUrl = SettingsManager.IsLTR ? Globals.ONB_TERMS_CONDITIONS_EN : Globals.ONB_TERMS_CONDITIONS_AR;
            DxUI.ShowWebDialog(terms,  null, null, termsUrl, null);
        }

        /// <summary>
        /// Adds a credit/debit card entry that is already flagged as selected.
        /// PaymentMethodSelected is then set to the first item of the list, which is this new entry
        /// only when the list was empty before the call.
        /// </summary>
        protected void AddCreditCardPaymentMethod()
        {
            var newMethod = new OoPaymentMethodElement()
            {
                PaymentOption = PaymentOptionEnum.DEBIT_AND_CREDIT_CARD
            };

            newMethod.IsSelected = true;
            PaymentMethods.Add(newMethod);
            PaymentMethodSelected = PaymentMethods[0];
        }

        /// <summary>
        /// Begins a payment for a SIM replacement of the given number and id. On success it stores
        /// the transaction id, opens the returned URL in a web dialog carrying
        /// CancelPaymentCommand, and starts polling for the active user. On failure it shows the
        /// error and starts no polling. The other Start… methods repeat these steps and differ only
        /// in the billing call.
        /// </summary>
        protected async Task StartPaymentForSimReplacement(double valueToBePayed, string msisdn, long id)
        {
            // The user id is read before the begin call and handed to the poller, which sends it
            // with every status request.
            long userId = UserManager.Instance.ActiveUser.Id;

            Matrixx20Response<Matrixx20BeginPaymentTransactionResponse> beginResponse = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForSimReplacement(valueToBePayed, msisdn, id);

            string btnLabel = _languageManager.Language.BtnLabel.PayNow;
            if (beginResponse.HasSuccess)
            {
                // Must be set before VerifyPaymentStatus runs, because the poller copies
                // TransactionId when it starts and uses that copy in every request.
                TransactionId = beginResponse.Result.TransactionId;
                // The dialog receives CancelPaymentCommand, whose execution cancels the polling
                // loop started on the next line.
                DxUI.ShowWebDialog(btnLabel, null, null, beginResponse.Result.BeginPaymentTransactionUrl, null, null, CancelPaymentCommand);
                VerifyPaymentStatus(userId);
            }
            else
            {
                ErrorShowWarningMessage(beginResponse.ErrorMessage);
            }
        }

        /// <summary>
        /// Same begin, dialog and poll sequence, here for the pre-to-post migration transaction
        /// paid with the given token.
        /// </summary>
        protected async Task StartCreditAndDebitCardPaymentForPreToPostMigration(double valueToBePayed, string paymentTokenId)
        {
            long userId = UserManager.Instance.ActiveUser.Id;

            Matrixx20Response<Matrixx20BeginPaymentTransactionResponse> beginResponse = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForPreToPostMigration(valueToBePayed, paymentTokenId);

            string btnLabel = _languageManager.Language.BtnLabel.PayNow;
            if (beginResponse.HasSuccess)
            {
                TransactionId = beginResponse.Result.TransactionId;

                DxUI.ShowWebDialog(btnLabel, null, null, beginResponse.Result.BeginPaymentTransactionUrl, null, null, CancelPaymentCommand);
                // Written before polling starts, so the poller can parse it when it reports the
                // charged amount to analytics.
                CheckOutAmount = Convert.ToString(valueToBePayed);
                VerifyPaymentStatus(userId);
            }
            else
            {
                ErrorShowWarningMessage(beginResponse.ErrorMessage);
            }
        }

   
        /// <summary>
        /// Same sequence for an add-on purchase. CheckOutAmount is not set here, so analytics
        /// report whatever amount the caller left in it.
        /// </summary>
        protected async Task StartPaymentForAddonPurchaseJourneyFlow(double valueToBePayed, string paymentTokenId)
        {
            long userId = UserManager.Instance.ActiveUser.Id;

            Matrixx20Response<Matrixx20BeginPaymentTransactionResponse> beginResponse = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForAddon_purchase(valueToBePayed, paymentTokenId);

            string btnLabel = _languageManager.Language.BtnLabel.PayNow;
            if (beginResponse.HasSuccess)
            {
                TransactionId = beginResponse.Result.TransactionId;
                DxUI.ShowWebDialog(btnLabel, null, null, beginResponse.Result.BeginPaymentTransactionUrl, null, null, CancelPaymentCommand);
                VerifyPaymentStatus(userId);
            }
            else
            {
                ErrorShowWarningMessage(beginResponse.ErrorMessage);
            }
        }

        /// <summary>
        /// Same sequence for a plan purchase, but the billing call takes its amount from
        /// CheckOutAmount and its token from SelectedPaymentTokenData, not from the two parameters.
        /// </summary>
        protected async Task StartPaymentForPlanPurchaseJourneyFlow(double valueToBePayed, string paymentTokenId)
        {
            long userId = UserManager.Instance.ActiveUser.Id;
            
            // Preconditions: CheckOutAmount must be a number in the current culture's format
            // (double.Parse throws on null or other text), and SelectedPaymentTokenData must be
            // set, or ToString() throws.
            Matrixx20Response<Matrixx20BeginPaymentTransactionResponse> beginResponse = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForPlan_purchase(double.Parse(CheckOutAmount),  SelectedPaymentTokenData.ToString());

            string btnLabel = _languageManager.Language.BtnLabel.PayNow;
            if (beginResponse.HasSuccess)
            {
                TransactionId = beginResponse.Result.TransactionId;
                DxUI.ShowWebDialog(btnLabel, null, null, beginResponse.Result.BeginPaymentTransactionUrl, null, null, CancelPaymentCommand);
                VerifyPaymentStatus(userId);
            }
            else
            {
                ErrorShowWarningMessage(beginResponse.ErrorMessage);
            }
        }
        /// <summary>
        /// Same sequence for a plain credit or debit card payment with the given token.
        /// </summary>
        protected async Task StartCreditAndDebitCardPayment(double valueToBePayed, string paymentTokenId)
        {
            long userId = UserManager.Instance.ActiveUser.Id;

            Matrixx20Response<Matrixx20BeginPaymentTransactionResponse> beginResponse = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForCreditAndDebitCard(valueToBePayed, paymentTokenId);

            string btnLabel = _languageManager.Language.BtnLabel.PayNow;
            if (beginResponse.HasSuccess)
            {
                TransactionId = beginResponse.Result.TransactionId;
                DxUI.ShowWebDialog(btnLabel, null, null, beginResponse.Result.BeginPaymentTransactionUrl, null, null, CancelPaymentCommand);
                VerifyPaymentStatus(userId);
            }
            else
            {
                ErrorShowWarningMessage(beginResponse.ErrorMessage);
            }
        }

        /// <summary>
        /// Generic variant: the flow enum tells Matrixx20BeginPaymentTransaction which checkout is
        /// being paid, and the caller passes the user id the poller will send.
        /// </summary>
        protected async Task StartPayment(Matrixx20CurrentTransactionFlowEnum currentCheckout, long userId, double valueToBePayed)
        {
            Matrixx20Response<Matrixx20BeginPaymentTransactionResponse> beginResponse = await Matrixx20BillingManager.Matrixx20BeginPaymentTransaction(currentCheckout, valueToBePayed);

            string btnLabel = _languageManager.Language.BtnLabel.PayNow;
            if (beginResponse.HasSuccess)
            {
                TransactionId = beginResponse.Result.TransactionId;
                DxUI.ShowWebDialog(btnLabel, null, null, beginResponse.Result.BeginPaymentTransactionUrl, null, null, CancelPaymentCommand);
                VerifyPaymentStatus(userId);
            }
            else
            {
                ErrorShowWarningMessage(beginResponse.ErrorMessage);
            }
        }

        /// <summary>
        /// Polls the gift-card transaction status for the current journey every five seconds until
        /// it is SUCCESS or FAILED, or until PaymentToken is cancelled. Unlike VerifyPaymentStatus,
        /// it reads the PaymentToken, PaymentCancellationSourceToken and TransactionId fields on
        /// each use. Starting another poll in between therefore changes what this loop checks and
        /// cancels. The request carries only JourneyDataManager's journey, and userId is not sent.
        /// </summary>
        private void VerifyPaymentStatusForJourneyFlow(long userId)
        {
            PaymentCancellationSourceToken = new CancellationTokenSource();
            bool shouldCheckTransactionStatus = true;
            PaymentToken = PaymentCancellationSourceToken.Token;
            // StartNew with an async lambda returns once the lambda first awaits, and the loop
            // then goes on in the background with nothing awaiting it. The token given here only
            // prevents the start if it is already cancelled.
            var t = Task.Factory.StartNew(async () =>
            {
                while (shouldCheckTransactionStatus)
                {
                    // Cancellation is checked only before each wait, so a cancel during the five
                    // seconds still lets one more status call and its handling run.
                    if (!PaymentToken.IsCancellationRequested)
                    {
                        await Task.Delay(5000);
                        var transactionStatusResponse = await Matrixx20BillingManager.VerifyPaymentTransactionForGiftcard(new Matrixx20TransactionStatusRequestWithJourney()
                        {
                            Journey = JourneyDataManager.Instance.journey,
                        });
                        // Any status other than SUCCESS or FAILED leaves the flag true, so the
                        // loop waits and asks again.
                        if (transactionStatusResponse.Result.status == Matrixx20TransactionStatusEnum.SUCCESS.ToString())
                        {
                            Messenger.Default.Send("closeIt", BaseCheckoutMessengerKeys.PaymentDoneSuccessfully);
                            // CheckOutAmount must hold a number in the current culture's format
                            // here; double.Parse throws otherwise, which ends the loop before any
                            // handler is called.
                            _clevertapService?.PushChargedEvent(Matrixx20TransactionTypeEnum.RECHARGE.ToString(), double.Parse(CheckOutAmount), transactionStatusResponse.Result.cardType ?? "");
                            _clevertapService?.PushGA4EventWithBillRechargePayment(Matrixx20TransactionTypeEnum.RECHARGE.ToString(), double.Parse(CheckOutAmount), double.Parse(CheckOutAmount));
                            _googleAnalyticsService?.PushGA4EventWithBillRechargePayment(Matrixx20TransactionTypeEnum.RECHARGE.ToString(), double.Parse(CheckOutAmount), double.Parse(CheckOutAmount));
                            shouldCheckTransactionStatus = false;
                            // Clearing the flag ends the loop; cancelling also marks PaymentToken
                            // as finished for anything else holding it. The subclass handler is
                            // called last.
                            PaymentCancellationSourceToken.Cancel();
                            PaymentDoneSuccessfulyHandler(transactionStatusResponse.Result, TransactionId.GetValueOrDefault());
                        }
                        else if (transactionStatusResponse.Result.status == Matrixx20TransactionStatusEnum.FAILED.ToString())
                        {
                            Messenger.Default.Send("closeIt", BaseCheckoutMessengerKeys.PaymentFailed);
                            shouldCheckTransactionStatus = false;
                            PaymentCancellationSourceToken.Cancel();
                            PaymentFailedHandler(transactionStatusResponse.Result);
                        }
                    }
                    else
                    {
                        shouldCheckTransactionStatus = false;
                    }
                }
            }, this.PaymentToken);
        }

        /// <summary>
        /// Starts the background poll that follows a begun transaction. Every five seconds it asks
        /// VerifyPaymentTransaction about the captured user and transaction ids, ends on SUCCESS or
        /// FAILED, and stops without a result once its token is cancelled. The source and token are
        /// stored in fields for CancelPaymentCommand, but the loop works on local copies. A later
        /// call that replaces the fields therefore does not redirect this loop.
        /// </summary>
        private void VerifyPaymentStatus(long userId)
        {
            var cancellationSource = new CancellationTokenSource();
            PaymentCancellationSourceToken = cancellationSource;
            bool shouldCheckTransactionStatus = true;
            var paymentToken = cancellationSource.Token;
            PaymentToken = paymentToken;
            // Copied so the loop keeps asking about this transaction even if a later begin
            // overwrites TransactionId.
            int? transactionId = TransactionId;
            var t = Task.Factory.StartNew(async () =>
            {
                while (shouldCheckTransactionStatus)
                {
                    if (!paymentToken.IsCancellationRequested)
                    {
                        // An exception in any pass, from the wait, the status call or reading its
                        // result, is caught and ignored, and the loop tries again after the next
                        // wait.
                        try
                        {
                            // The wait comes before the request, so the first status check happens
                            // about five seconds after the web dialog opens; Task.Delay gets no
                            // token, so cancelling does not shorten it.
                            await Task.Delay(5000);
                            var transactionStatusResponse = await Matrixx20BillingManager.VerifyPaymentTransaction(new Matrixx20TransactionStatusRequest()
                            {
                                UserId = userId,
                                TransactionId = transactionId.Value,
                            });
                            if (transactionStatusResponse.Result.status == Matrixx20TransactionStatusEnum.SUCCESS.ToString())
                            {
                                // TryParse with NumberStyles.Any and the invariant culture turns
                                // "12.5" into 12.5, while null or non-numeric text leaves 0; the
                                // analytics events then still fire, with 0.
                                double parsedCheckoutAmount = 0;
                                double.TryParse(CheckOutAmount, NumberStyles.Any,
                                    CultureInfo.InvariantCulture, out parsedCheckoutAmount);
                                // Sends the string "closeIt" to Messenger recipients registered
                                // for the PaymentDoneSuccessfully token before analytics and the
                                // handler run; the FAILED branch does the same with PaymentFailed.
                                Messenger.Default.Send("closeIt", BaseCheckoutMessengerKeys.PaymentDoneSuccessfully);
                                _clevertapService?.PushChargedEvent(Matrixx20TransactionTypeEnum.RECHARGE.ToString(), parsedCheckoutAmount, transactionStatusResponse.Result.cardType ?? "");
                                _clevertapService?.PushGA4EventWithBillRechargePayment(Matrixx20TransactionTypeEnum.RECHARGE.ToString(), parsedCheckoutAmount, parsedCheckoutAmount);
                                _googleAnalyticsService?.PushGA4EventWithBillRechargePayment(Matrixx20TransactionTypeEnum.RECHARGE.ToString(), parsedCheckoutAmount, parsedCheckoutAmount);
                                shouldCheckTransactionStatus = false;
                                // Clearing the flag already ends the loop; cancelling also marks
                                // the token as finished. The handler runs last and receives the
                                // transaction id captured at start, or 0 if it was null.
                                cancellationSource.Cancel();
                                PaymentDoneSuccessfulyHandler(transactionStatusResponse.Result, transactionId.GetValueOrDefault());
                            }
                            else if (transactionStatusResponse.Result.status == Matrixx20TransactionStatusEnum.FAILED.ToString())
                            {
                                // A FAILED status sends the PaymentFailed notice and calls
                                // PaymentFailedHandler; no analytics events are pushed for
                                // failures.
                                Messenger.Default.Send("closeIt", BaseCheckoutMessengerKeys.PaymentFailed);
                                shouldCheckTransactionStatus = false;
                                cancellationSource.Cancel();
                                PaymentFailedHandler(transactionStatusResponse.Result);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        // A cancelled token, from CancelPaymentCommand or from an earlier finished
                        // pass, ends the loop without calling either handler.
                        shouldCheckTransactionStatus = false;
                    }
                }
            }, paymentToken);
        }

        /// <summary>
        /// Builds a white title/value row for the charge lists. The value is placed into the
        /// currency template from the language strings, using the iOS variant of the template on
        /// iOS. The value is inserted as given, with no number formatting, and corners are square
        /// unless hasCorners is true.
        /// </summary>
        protected OoTitleValueInfoElement GetDefaultTitleValueInfoElement(string title, string value, bool hasCorners = false)
        {
            return new OoTitleValueInfoElement()
            {
                BackgroundColor = "#FFFFFF",
                ValueInfoColor = string.Empty,
                ValueInfoDescriptionColor = "#000000",
                ValueInfoTitleColor = "#000000",
                ValueInfoDescription = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, value),
                ValueInfoTitle = title,
                HasRoundCorners = hasCorners
            };
        }

        /// <summary>
        /// Fills the Byop plan card from the selected plan. The name depends on whether the plan is
        /// PREPAID_DIGITAL and the price comes from ByopPrice. Data and local values are filled
        /// only when the chosen amounts are above zero. Titles and unit texts are always set, so a
        /// zero amount shows an empty value beside its unit.
        /// </summary>
        protected void SetByopPropertiesFromSelectedPlan(Matrixx20UnsubscribedPlan selectedPlan)
        {
            // Any subscription type other than PREPAID_DIGITAL gets the second label.
            PlanName = selectedPlan.PlanSubscriptionType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL ? _languageManager.Language.Label.ShababiahMixplanLabel :
                _languageManager.Language.Label.ShahryMixplanLabel;
            double price = selectedPlan.ByopPrice;
            // ToString() with no format follows the current culture, so the decimal separator of
            // the price depends on the device settings.
            PlanPrice = price.ToString();
            PlanTimeUnitLabel = _languageManager.Language.Unit.Mo;
            PlanPriceUnitLabel = _languageManager.Language.Unit.OmrSymbol;

            PlanByopDataTitle = _languageManager.Language.Title.ProductType.Data;

            if (selectedPlan.SelectedInternetByop > 0)
            {
                // price is reused: it now holds the selected data amount, passed as text through
                // GeneralUtils.ToReadableDataGrantValue with 2 as the second argument, and the
                // result is shown with the no-decimal format.
                price = selectedPlan.SelectedInternetByop;
                price = GeneralUtils.ToReadableDataGrantValue(price.ToString(), 2);

                PlanByopDataValue = price.ToString(PclConstants.NUMBER_FORMAT_NO_DECIMAL);
            }
            else
            {
                PlanByopDataValue = string.Empty;
            }
            PlanByopDataUnitText = _languageManager.Language.Unit.GB;

            PlanByopLocalTitle = _languageManager.Language.Title.ProductType.Local;

            if(selectedPlan.SelectedVoiceByop > 0)
            {
                // The voice amount is shown without conversion, only formatted with the no-decimal
                // format.
                price = selectedPlan.SelectedVoiceByop;
                PlanByopLocalValue = price.ToString(PclConstants.NUMBER_FORMAT_NO_DECIMAL);
            }
            else
            {
                PlanByopLocalValue = string.Empty;
            }
            PlanByopLocalUnitText = _languageManager.Language.Unit.Min;
        }

        /// <summary>
        /// Default error reaction of the payment flows; it passes the message to both
        /// ShowWarningMessage and ErrorShowWarningMessage, and a subclass can override it to change
        /// how errors appear.
        /// </summary>
        protected virtual void PaymentErrorHandler(string errorMessage)
        {
            ShowWarningMessage(errorMessage, null);
            ErrorShowWarningMessage(errorMessage);
        }

        #endregion

        #region Addons

        /// <summary>
        /// Removing by id only asks for confirmation. It logs the click, finds the first selected
        /// add-on with that id and opens the confirm dialog, and the add-on is removed only if Yes
        /// is picked. An unknown id does nothing. Nothing is awaited, so the returned task
        /// completes as soon as the dialog is requested.
        /// </summary>
        public virtual async Task RemoveAddon(string id)
        {
            _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.REMOVE_ADDON_BTN);
            var selectedAddon = SelectedAddons.FirstOrDefault(addon => addon.Id == id);

            if (selectedAddon != null)
            {
                ShowConfirmRemoveAddonDialog(selectedAddon);
            }
        }

        /// <summary>
        /// Removes the add-on from SelectedAddons, rebuilds Addons from what is left and reloads
        /// the page. Through LoadDataAsync the reload also unchecks the terms box and re-enables
        /// the confirm button.
        /// </summary>
        public virtual async Task RemoveAddon(Matrixx20UnsubscribedAddon addonToDelete)
        {
            SelectedAddons.Remove(addonToDelete);
            // Addons is rebuilt from SelectedAddons so the list shown matches the selection; the
            // next read of Addons recomputes RecurringChargesTitle from it.
            Addons.Reset(SelectedAddons);
            await LoadDataAsync();
        }

        /// <summary>
        /// The No button only logs an analytics event and Yes calls RemoveAddon with the add-on;
        /// the message names the add-on through its Name.
        /// </summary>
        public virtual void ShowConfirmRemoveAddonDialog(Matrixx20UnsubscribedAddon addonToDelete)
        {
            ShowConfirmationMessage(_languageManager.Language.Label.RemoveAddon, _languageManager.Language.BtnLabel.No, new RelayCommand(async () =>
            {
                _clevertapService?.PushPopupClickEventWithProperties(CleverTapConstants.PopupActionName.POPUP_NO);
            }), _languageManager.Language.BtnLabel.Yes, new RelayCommand(async () =>
            {
                await RemoveAddon(addonToDelete);
            }),
            string.Format(_languageManager.Language.Msg.RemoveAddonMessage, addonToDelete.Name));
        }

        /// <summary>
        /// After the base cleanup, leaves terms unchecked and confirm disabled, so
        /// ConfirmOrderCommand does nothing until the terms box is ticked again, the page reloads
        /// or CancelConfirmOrderCommand runs.
        /// </summary>
        public override void Clean(string key)
        {
            base.Clean(key);

            TermsAndConditionsChecked = false;
            ConfirmButtonEnabled = false;
        }

        /// <summary>
        /// Picks the charges title. Outside onboarding, any add-ons give PayUpFrontCharges and none
        /// give MonthlyCharges. In onboarding, add-ons plus plan items give TotalCharges; otherwise
        /// a PREPAID or PREPAID_DIGITAL plan type gives TotalChargesLabel and any other type gives
        /// MonthlyCharges. Example: onboarding, 2 add-ons, PlanItems null and a non-prepaid type
        /// gives MonthlyCharges.
        /// </summary>
        private void SetRecurringLabel(FastObservableCollection<Matrixx20Addon> addonList)
        {

            if (!Globals.IsInTheOnboarding)
            {
                // A null list counts as empty here: null?.Count is null, and null > 0 is false.
                if (addonList?.Count > 0)
                {
                    RecurringChargesTitle = _languageManager.Language.Label.PayUpFrontCharges;
                }
                else
                {
                    RecurringChargesTitle = _languageManager.Language.Label.MonthlyCharges;
                }
            }
            else
            {
                if (addonList?.Count > 0 && PlanItems?.Count > 0)
                {
                    RecurringChargesTitle = _languageManager.Language.Label.TotalCharges;
                }
                else if ((OnBoardingDataManager.Instance.SelectedPlanType
                    == Matrixx20SubscriptionTypeEnum.PREPAID) || (OnBoardingDataManager.Instance.SelectedPlanType
                    == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL))
                {
                    RecurringChargesTitle = _languageManager.Language.Label.TotalChargesLabel;

                }
                else
                {
                    RecurringChargesTitle = _languageManager.Language.Label.MonthlyCharges;
                }
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Does nothing while ConfirmButtonEnabled is false. Otherwise it logs the click and passes
        /// the current PaymentMethodSelected to ConfirmOrderClick, which is null if no method has
        /// been selected yet.
        /// </summary>
        public RelayCommand ConfirmOrderCommand { get; private set; }
        private RelayCommand CreateConfirmOrderCommand()
        {
            return new RelayCommand(() =>
            {
                if (ConfirmButtonEnabled)
                {
                    _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.CONFIRM_ORDER_BTN);
                    ConfirmOrderClick(PaymentMethodSelected);
                }
            });
        }

        public RelayCommand CancelConfirmOrderCommand { get; private set; }
        /// <summary>
        /// Only re-enables the confirm button; TermsAndConditionsChecked is left as it is.
        /// </summary>
        private RelayCommand CancelCreateConfirmOrderCommand()
        {
            return new RelayCommand(() =>
            {
                ConfirmButtonEnabled = true;
            });
        }

        /// <summary>
        /// Messenger tokens shared with the listeners of this view model; a sender and a registrant
        /// must use the same constant. The polling loop here sends with PaymentDoneSuccessfully and
        /// PaymentFailed.
        /// </summary>
        public static class BaseCheckoutMessengerKeys
        {
            public const string CheckoutFinishedNavigation = "CheckoutFinishedNavigation";
            public const string ShowTermsAndConditionsWebView = "TermsAndConditionsWebView";
            public const string PaymentDoneSuccessfully = "PaymentDoneSuccessfully";
            public const string PaymentFailed = "PaymentFailed";
            public const string SelectedPaymentOptions = "SelectedPaymentOptions";
            public const string AddonConfirmOrder = "AddonConfirmOrder";
            public const string AddonConfirmOrderFailed = "AddonConfirmOrderFailed";
            public const string PlansConfirmOrderFailed = "PlansConfirmOrderFailed";
            public const string PlansConfirmOrder = "PlansConfirmOrder";
            public const string NavigateToGenericSuccessPage = "NavigateToGenericSuccessPage";
        }

        public RelayCommand CancelPaymentCommand { get; private set; }
        /// <summary>
        /// Cancels the polling loop whose source VerifyPaymentStatus stored last. Before any
        /// payment has begun the source is null and the command does nothing. Each payment web
        /// dialog receives this command.
        /// </summary>
        private RelayCommand CreateCancelPaymentCommand()
        {
            return new RelayCommand(() =>
            {
                if (PaymentCancellationSourceToken != null)
                {
                    PaymentCancellationSourceToken.Cancel();
                }
            });
        }

        public RelayCommand ShowTermsAndConditionsCheckBoxClickCommand { get; private set; }
        /// <summary>
        /// Toggles the terms box and makes the confirm button follow it: ticked enables the button
        /// and unticked disables it.
        /// </summary>
        private RelayCommand CreateShowTermsAndConditionsCheckBoxClickCommand()
        {
            return new RelayCommand(() =>
            {
                TermsAndConditionsChecked = !TermsAndConditionsChecked;
                ConfirmButtonEnabled = TermsAndConditionsChecked;
            });
        }

        public RelayCommand GoToAddonsCommand { get; private set; }
        private RelayCommand CreateGoToAddonsCommand()
        {
            // Bound directly to the abstract GoToAddons, so each subclass decides where it leads;
            // GoToPlansCommand works the same way with GoToPlans.
            return new RelayCommand(GoToAddons);
        }

        public RelayCommand GoToPlansCommand { get; private set; }
        private RelayCommand CreateGoToPlansCommand()
        {
            return new RelayCommand(GoToPlans);
        }

        public RelayCommand OpenEANPopUpCommand { get; private set; }
        private RelayCommand CreateOpenEANPopUpCommand()
        {
            return new RelayCommand(() =>
            {
                ShowEANPopup();
            });
        }

        /// <summary>
        /// Shows the EAN popup built from a title, three description labels and an Ok button.
        /// </summary>
        public void ShowEANPopup()
        {
            DxUI.ShowEANDialog(_languageManager.Language.Label.EANPopupTitle,
            _languageManager.Language.Label.EANPopupDescription1,
            _languageManager.Language.Label.EANPopupDescription2,
            _languageManager.Language.Label.EANPopupDescription3,
            _languageManager.Language.BtnLabel.Ok);
        }

        public RelayCommand ShowUpfrontChargesCommand { get; private set; }
        /// <summary>
        /// Shows UpfrontChargesForDialog, not UpfrontCharges, together with the ETC information
        /// message and HasETCCost. The list and flag are read when the command runs, so subclasses
        /// may fill them after construction.
        /// </summary>
        private RelayCommand CreateShowUpfrontChargesCommand()
        {
            return new RelayCommand(() =>
            {
                DxUI.ShowUpFrontChargesDialog(_languageManager.Language.Label.UpfrontCharges,
                    null,
                    _languageManager.Language.BtnLabel.Ok,
                    UpfrontChargesForDialog,
                    _languageManager.Language.Msg.EtcInformationMessage,
                    HasETCCost);
            });
        }

        #endregion

        #region Abstract Methods

        /// <summary>
        /// Plan items of the order; virtual so a subclass can back it with its own data.
        /// SetRecurringLabel reads it during onboarding and treats null as empty.
        /// </summary>
        public virtual List<Matrixx20UnsubscribedPlanItem> PlanItems { get; set; }

        /// <summary>
        /// Create Checkoutrequest for every checkout
        /// </summary>
        protected abstract Matrixx20CheckoutRequest CreateCheckoutRequest();

        /// <summary>
        /// Create specific order request
        /// </summary>
        protected abstract Matrixx20CreateOrderRequest CreateOrderRequest();

        /// <summary>
        /// Hanlde payment done successfuly action
        /// </summary>
        protected abstract void PaymentDoneSuccessfulyHandler(FetchTransactionStatusResponse transactionStatusResponse, int transactionID);

        /// <summary>
        /// Hanlde payment failed action
        /// </summary>
        protected abstract void PaymentFailedHandler(FetchTransactionStatusResponse transactionStatusResponse);

        /// <summary>
        /// Go to addons screen
        /// </summary>
        protected abstract void GoToAddons();
        /// <summary>
        /// Go to plans screen
        /// </summary>
        protected abstract void GoToPlans();

        /// <summary>
        /// Set Payment summary elements
        /// </summary>
        protected abstract void SetPaymentSummaryElements();

        /// <summary>
        /// Set upfront charges
        /// </summary>
        public abstract void SetUpFrontCharges();

        /// <summary>
        /// Handle confirm order action
        /// </summary>
        protected abstract void ConfirmOrderClick(OoPaymentMethodElement method);

        #endregion
        /// <summary>
        /// Saved cards offered for payment; SelectSavedCardMethod indexes into this list and keeps
        /// the chosen card's idField.
        /// </summary>
        public FastObservableCollection<PaymentTokenData> SavedCardsList { get; set; }

        public string AlmostDoneTitleColor
        {
            get => _almostDoneTitleColor;
            set => Set(() => AlmostDoneTitleColor, ref _almostDoneTitleColor, value);
        }

        public string AlmostDoneLabelColor
        {
            get => _almostDoneLabelColor;
            set => Set(() => AlmostDoneLabelColor, ref _almostDoneLabelColor, value);
        }


        public string PlansandExtrasLabelColor
        {
            get => _plansandExtrasLabelColor;
            set => Set(() => PlansandExtrasLabelColor, ref _plansandExtrasLabelColor, value);
        }


        public string AddonsLabelColor
        {
            get => _addonsLabelColor;
            set => Set(() => AddonsLabelColor, ref _addonsLabelColor, value);
        }

        public string PayLaterLabelColor
        {
            get => _payLaterLabelColor;
            set => Set(() => PayLaterLabelColor, ref _payLaterLabelColor, value);
        }

        public string PaymentLabelColor
        {
            get => _paymentLabelColor;
            set => Set(() => PaymentLabelColor, ref _paymentLabelColor, value);
        }

        public string TotalCostLabelColor
        {
            get => _totalCostLabelColor;
            set => Set(() => TotalCostLabelColor, ref _totalCostLabelColor, value);
        }

        public string TotalCostColor
        {
            get => _totalCostColor;
            set => Set(() => TotalCostColor, ref _totalCostColor, value);
        }

        public string PaymentMethodsTitleColor
        {
            get => _paymentMethodsTitleColor;
            set => Set(() => PaymentMethodsTitleColor, ref _paymentMethodsTitleColor, value);
        }

        public string BeforeWeFinishLabelColor
        {
            get => _beforeWeFinishLabelColor;
            set => Set(() => BeforeWeFinishLabelColor, ref _beforeWeFinishLabelColor, value);
        }

        public string WeAlmostDoneLabel
        {
            get => _weAlmostDoneLabel;
            set => Set(() => WeAlmostDoneLabel, ref _weAlmostDoneLabel, value);
        }

        public string PayWithLabel
        {
            get => _payWithLabel;
            set => Set(() => PayWithLabel, ref _payWithLabel, value);
        }

        public string CreditBalanceLabel
        {
            get => _creditBalanceLabel;
            set => Set(() => CreditBalanceLabel, ref _creditBalanceLabel, value);
        }

        public string CreditDebitLabel
        {
            get => _creditDebitLabel;
            set => Set(() => CreditDebitLabel, ref _creditDebitLabel, value);
        }

        public string PaymentDescriptionLabel
        {
            get => _paymentDescriptionLabel;
            set => Set(() => PaymentDescriptionLabel, ref _paymentDescriptionLabel, value);
        }

        public string PleaseValidateLabel
        {
            get => _pleaseValidateLabel;
            set => Set(() => PleaseValidateLabel, ref _pleaseValidateLabel, value);
        }

        public bool IsToShowMyNumberSection
        {
            get => _isToShowMyNumberSection;
            set => Set(() => IsToShowMyNumberSection, ref _isToShowMyNumberSection, value);
        }

        public bool IsToShowPlanSection
        {
            get => _isToShowPlanSection;
            set => Set(() => IsToShowPlanSection, ref _isToShowPlanSection, value);
        }

        public string PlanTitle
        {
            get => _planTitle;
            set => Set(() => PlanTitle, ref _planTitle, value);
        }

        /// <summary>
        /// Set raises the change only when the value differs; the extra RaisePropertyChanged makes
        /// bindings refresh even when the same title is assigned again.
        /// </summary>
        public string B2BPlanTitle
        {
            get => _b2BPlanTitle;
            set
            {
                Set(() => B2BPlanTitle, ref _b2BPlanTitle, value);
                RaisePropertyChanged(() => B2BPlanTitle);
            }
        }

        public string PlanName
        {
            get => _planName;
            set => Set(() => PlanName, ref _planName, value);
        }

        public string PlanPriceUnitLabel
        {
            get => _planPriceUnitLabel;
            set => Set(() => PlanPriceUnitLabel, ref _planPriceUnitLabel, value);
        }

        public string PlanPrice
        {
            get => _planPrice;
            set => Set(() => PlanPrice, ref _planPrice, value);
        }

        public string PlanTimeUnitLabel
        {
            get => _planTimeUnitLabel;
            set => Set(() => PlanTimeUnitLabel, ref _planTimeUnitLabel, value);
        }

        public bool IsToShowByopPlan
        {
            get => _isToShowByopPlan;
            set => Set(() => IsToShowByopPlan, ref _isToShowByopPlan, value);
        }

        public bool IsToShowSmartSIM
        {
            get => _isToShowSmartSIM;
            set => Set(() => IsToShowSmartSIM, ref _isToShowSmartSIM, value);
        }

        /// <summary>
        /// The PlanByop… properties read and write the _planExtra… fields, so a subclass assigning
        /// those fields changes these values without notifying the view.
        /// </summary>
        public string PlanByopDataTitle
        {
            get => _planExtraDataTitle;
            set => Set(() => PlanByopDataTitle, ref _planExtraDataTitle, value);
        }

        public string PlanByopDataValue
        {
            get => _planExtraDataValue;
            set => Set(() => PlanByopDataValue, ref _planExtraDataValue, value);
        }


        public string PlanByopDataUnitText
        {
            get => _planExtraDataUnitText;
            set => Set(() => PlanByopDataUnitText, ref _planExtraDataUnitText, value);
        }


        public string PlanByopLocalTitle
        {
            get => _planExtraLocalTitle;
            set => Set(() => PlanByopLocalTitle, ref _planExtraLocalTitle, value);
        }


        public string PlanByopLocalValue
        {
            get => _planExtraLocalValue;
            set => Set(() => PlanByopLocalValue, ref _planExtraLocalValue, value);
        }


        public string PlanByopLocalUnitText
        {
            get => _planExtraLocalUnitText;
            set => Set(() => PlanByopLocalUnitText, ref _planExtraLocalUnitText, value);
        }

        public string AddAddonsButtonText
        {
            get => _addAddonsButtonText;
            set => Set(() => AddAddonsButtonText, ref _addAddonsButtonText, value);
        }
        public string ChangePlanButtonText
        {
            get => _changePlanButtonText;
            set => Set(() => ChangePlanButtonText, ref _changePlanButtonText, value);
        }

        public bool HideChangePlanButton
        {
            get => _hidechangePlanButton;
            set => Set(() => HideChangePlanButton, ref _hidechangePlanButton, value);
        }

        public bool IsToShowAddonsSection
        {
            get => _isToShowAddonsSection;
            set => Set(() => IsToShowAddonsSection, ref _isToShowAddonsSection, value);
        }

        public bool IsToShowSavedCardSection
        {
            get => _isToShowSavedCardSection;
            set => Set(() => IsToShowSavedCardSection, ref _isToShowSavedCardSection, value);
        }
        
        public bool IsToShowPaymentInfoContainerSection
        {
            get => _isToShowPaymentInfoContainerSection;
            set => Set(() => IsToShowPaymentInfoContainerSection, ref _isToShowPaymentInfoContainerSection, value);
        }

        public bool IsToShowAddonsList
        {
            get => _isToShowAddonsList;
            set => Set(() => IsToShowAddonsList, ref _isToShowAddonsList, value);
        }

        /// <summary>
        /// Add-ons picked for the order; virtual so subclasses supply the list. Both RemoveAddon
        /// overloads search and edit it, so it must be non-null when they run.
        /// </summary>
        public virtual List<Matrixx20UnsubscribedAddon> SelectedAddons { get; set; }

        /// <summary>
        /// Reading Addons has a side effect: every get recomputes RecurringChargesTitle from the
        /// current list, so a binding refresh of Addons also refreshes that title.
        /// </summary>
        public FastObservableCollection<Matrixx20Addon> Addons
        {
            get
            {
                SetRecurringLabel(_addons);
                return _addons;
            }
            set => Set(() => Addons, ref _addons, value);
        }

        public string AddonsLabel
        {
            get => _addonsLabel;
            set => Set(() => AddonsLabel, ref _addonsLabel, value);
        }

        public bool IsToShowNewCheckOutLayout
        {
            get => _isToShowNewCheckOutLayout;
            set => Set(() => IsToShowNewCheckOutLayout, ref _isToShowNewCheckOutLayout, value);
        }

        public bool IsToShowCheckOutTitle
        {
            get => _isToShowCheckOutTitle;
            set => Set(() => IsToShowCheckOutTitle, ref _isToShowCheckOutTitle, value);
        }

        public bool IsToShowCheckOutSubTitle
        {
            get => _isToShowCheckOutSubTitle;
            set => Set(() => IsToShowCheckOutSubTitle, ref _isToShowCheckOutSubTitle, value);
        }

        public bool IsToShowDeliverySection
        {
            get => _isToShowDeliverySection;
            set => Set(() => IsToShowDeliverySection, ref _isToShowDeliverySection, value);
        }

        public bool HasVanityCost
        {
            get => _hasVanityCost;
            set => Set(() => HasVanityCost, ref _hasVanityCost, value);
        }

        public bool HasSecurityDeposit
        {
            get => _hasSecurityDeposit;
            set => Set(() => HasSecurityDeposit, ref _hasSecurityDeposit, value);
        }

        public string SecurityDepositPrice
        {
            get => _securityDepositPrice;
            set => Set(() => SecurityDepositPrice, ref _securityDepositPrice, value);
        }

        public string SilverNumberPrice
        {
            get => _silverNumberPrice;
            set => Set(() => SilverNumberPrice, ref _silverNumberPrice, value);
        }

        /// <summary>
        /// Written by SetRecurringLabel on every read of Addons, so a value assigned here directly
        /// is replaced the next time Addons is read.
        /// </summary>
        public string RecurringChargesTitle
        {
            get => _recurringChargesTitle;
            set => Set(() => RecurringChargesTitle, ref _recurringChargesTitle, value);
        }

        public string RecurringCost
        {
            get => _recurringCost;
            set => Set(() => RecurringCost, ref _recurringCost, value);
        }

        public string TotalCheckoutCost
        {
            get => _totalCheckoutCost;
            set => Set(() => TotalCheckoutCost, ref _totalCheckoutCost, value);
        }

        public string VatAmountCost
        {
            get => _vatAmountCost;
            set => Set(() => VatAmountCost, ref _vatAmountCost, value);
        }

        public string UseAnotherCardTitle
        {
            get => _useAnotherCardTitle;
            set => Set(() => UseAnotherCardTitle, ref _useAnotherCardTitle, value);
        }

        public string DepositLabelTitle
        {
            get => _depositLabelTitle;
            set => Set(() => DepositLabelTitle, ref _depositLabelTitle, value);
        }

        public string DepositLabelDesc
        {
            get => _depositLabelDesc;
            set => Set(() => DepositLabelDesc, ref _depositLabelDesc, value);
        }

        public bool IsToShowDepositLayout
        {
            get => _isToShowDepositLayout;
            set => Set(() => IsToShowDepositLayout, ref _isToShowDepositLayout, value);
        }

        public bool IsToShowPayWithLayout
        {
            get => _isToShowPayWithLayout;
            set => Set(() => IsToShowPayWithLayout, ref _isToShowPayWithLayout, value);
        }

        public string DepositAmount
        {
            get => _depositAmount;
            set => Set(() => DepositAmount, ref _depositAmount, value);
        }

        public string DepositInfo
        {
            get => _depositInfo;
            set => Set(() => DepositInfo, ref _depositInfo, value);
        }

        public string TotalAddonsCost
        {
            get => _totalAddonsCost;
            set => Set(() => TotalAddonsCost, ref _totalAddonsCost, value);
        }
        public string SelectedPaymentTokenData
        {
            get => _selectedPaymentTokenData;
            set => Set(() => SelectedPaymentTokenData, ref _selectedPaymentTokenData, value);
        }
        public string CheckOutAmount
        {
            get => _checkOutAmount;
            set => Set(() => CheckOutAmount, ref _checkOutAmount, value);
        }

        public string UpfrontChargesCost
        {
            get => _upfrontChargesCost;
            set => Set(() => UpfrontChargesCost, ref _upfrontChargesCost, value);
        }

        public bool IsToShowSelectPaymentMethodSection
        {
            get => _isToShowSelectPaymentMethodSection;
            set => Set(() => IsToShowSelectPaymentMethodSection, ref _isToShowSelectPaymentMethodSection, value);
        }

        public FastObservableCollection<OoPaymentMethodElement> PaymentMethods
        {
            get => _paymentMethods;
            set => Set(() => PaymentMethods, ref _paymentMethods, value);
        }

        public FastObservableCollection<OoPaymentSummaryElement> PaymentSummaryElement
        {
            get => _paymentSummaryElement;
            set => Set(() => PaymentSummaryElement, ref _paymentSummaryElement, value);
        }

        /// <summary>
        /// Set by SelectPaymentMethod and AddCreditCardPaymentMethod; it is the value
        /// ConfirmOrderCommand passes to ConfirmOrderClick.
        /// </summary>
        public OoPaymentMethodElement PaymentMethodSelected
        {
            get => _paymentMethodSelected;
            set => Set(() => PaymentMethodSelected, ref _paymentMethodSelected, value);
        }

        public string SelectPaymentMethodLabel
        {
            get => _selectPaymentMethodLabel;
            set => Set(() => SelectPaymentMethodLabel, ref _selectPaymentMethodLabel, value);
        }

        public FastObservableCollection<OoTitleValueInfoElement> UpfrontCharges
        {
            get => _upfrontCharges;
            set => Set(() => UpfrontCharges, ref _upfrontCharges, value);
        }

        public FastObservableCollection<OoTitleValueInfoElement> UpfrontChargesForDialog
        {
            get => _upfrontChargesForDialog;
            set => Set(() => UpfrontChargesForDialog, ref _upfrontChargesForDialog, value);
        }

        public double ContractDuesTotalCost
        {
            get => _contractDuesTotalCost;
            set => Set(() => ContractDuesTotalCost, ref _contractDuesTotalCost, value);
        }

        public double UpfrontChargesTotalCost
        {
            get => _upfrontChargesTotalCost;
            set => Set(() => UpfrontChargesTotalCost, ref _upfrontChargesTotalCost, value);
        }

        public string BeforeWeFinishLabel
        {
            get => _beforeWeFinishLabel;
            set => Set(() => BeforeWeFinishLabel, ref _beforeWeFinishLabel, value);
        }

        public bool TermsAndConditionsChecked
        {
            get => _termsAndConditionsChecked;
            set => Set(() => TermsAndConditionsChecked, ref _termsAndConditionsChecked, value);
        }

        public bool IsToShowRechargePaymentSummaryLayout
        {
            get => _isToShowRechargePaymentSummaryLayout;
            set => Set(() => IsToShowRechargePaymentSummaryLayout, ref _isToShowRechargePaymentSummaryLayout, value);
        }

        public bool IsToShowPaymentUpFrontChargesLayout
        {
            get => _isToShowPaymentUpFrontChargesLayout;
            set => Set(() => IsToShowPaymentUpFrontChargesLayout, ref _isToShowPaymentUpFrontChargesLayout, value);
        }

        public bool PaymentUseOtherCardsRadioButtonChecked
        {
            get => _paymentUseOtherCardsRadioButtonChecked;
            set => Set(() => PaymentUseOtherCardsRadioButtonChecked, ref _paymentUseOtherCardsRadioButtonChecked, value);
        }

        public bool IsToShowCreditBalanceDescription
        {
            get => _isToShowCreditBalanceDescription;
            set => Set(() => IsToShowCreditBalanceDescription, ref _isToShowCreditBalanceDescription, value);
        }

        /// <summary>
        /// Every assignment, even of the same value, calls the abstract SetPaymentSummaryElements
        /// right after Set, so the summary is rebuilt synchronously inside this setter.
        /// </summary>
        public bool UseCreditBalanceChecked
        {
            get => _useCreditBalanceChecked;
            set
            {
                Set(() => UseCreditBalanceChecked, ref _useCreditBalanceChecked, value);
                SetPaymentSummaryElements();
            }
        }

        public bool IsSelectedCreditBalanceSection
        {
            get => _isSelectedCreditBalanceSection;
            set => Set(() => IsSelectedCreditBalanceSection, ref _isSelectedCreditBalanceSection, value);
        }

        public OoFormattedText TermsAndConditionsLabel
        {
            get => _termsAndConditionsLabel;
            set => Set(() => TermsAndConditionsLabel, ref _termsAndConditionsLabel, value);
        }

        public string ConfirmOrderButtonLabel
        {
            get => _confirmOrderButtonLabel;
            set => Set(() => ConfirmOrderButtonLabel, ref _confirmOrderButtonLabel, value);
        }
        /// <summary>
        /// Gate checked by ConfirmOrderCommand. It is written by the terms toggle, LoadDataAsync
        /// (true), Clean (false) and CancelConfirmOrderCommand (true).
        /// </summary>
        public bool ConfirmButtonEnabled
        {
            get => _confirmButtonEnabled;
            set => Set(() => ConfirmButtonEnabled, ref _confirmButtonEnabled, value);
        }

        public bool IsToShowConfirmOrderButton
        {
            get => _isToShowConfirmOrderButton;
            set => Set(() => IsToShowConfirmOrderButton, ref _isToShowConfirmOrderButton, value);
        }

        public bool IsToShowTermsAndConditionsSection
        {
            get => _isToShowTermsAndConditionsSection;
            set => Set(() => IsToShowTermsAndConditionsSection, ref _isToShowTermsAndConditionsSection, value);
        }

        public bool IsToShowCreditBalanceSection
        {
            get => _isToShowCreditBalanceSection;
            set => Set(() => IsToShowCreditBalanceSection, ref _isToShowCreditBalanceSection, value);
        }

        public bool IsToShowPaymentSummarySection
        {
            get => _isToShowPaymentSummarySection;
            set => Set(() => IsToShowPaymentSummarySection, ref _isToShowPaymentSummarySection, value);
        }

        public bool IsToShowCurrentCreditSection
        {
            get => _isToShowCurrentCreditSection;
            set => Set(() => IsToShowCurrentCreditSection, ref _isToShowCurrentCreditSection, value);
        }
        /// <summary>
        /// Same extra notification as B2BPlanTitle, so the section's visibility is announced again
        /// even when it is set to its current value.
        /// </summary>
        public bool IsToShowB2BPlanOfferSection
        {
            get => _isToShowB2BPlanOfferSection;
            set
            {
                Set(() => IsToShowB2BPlanOfferSection, ref _isToShowB2BPlanOfferSection, value);
                RaisePropertyChanged(() => IsToShowB2BPlanOfferSection);
            }
        }

        public bool IsToShowEANSection
        {
            get => _isToShowEANSection;
            set => Set(() => IsToShowEANSection, ref _isToShowEANSection, value);
        }

        public bool HasETCCost
        {
            get => _hasETCCost;
            set => Set(() => HasETCCost, ref _hasETCCost, value);
        }
        #region IMPLEMENT VAT VALUE

        private bool _isVatIncludedValue;
        public bool IsVatIncludedValue
        {
            get => _isVatIncludedValue;
            set => Set(() =>IsVatIncludedValue, ref _isVatIncludedValue, value);
        }

        private string _totalAmountCostWithoutTax;
        public string TotalAmountCostWithoutTax
        {
            get => _totalAmountCostWithoutTax;
            set => Set(() => TotalAmountCostWithoutTax, ref _totalAmountCostWithoutTax, value);
        }

        #endregion
    }
}
