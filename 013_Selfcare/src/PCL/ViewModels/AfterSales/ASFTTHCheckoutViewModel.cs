/*
 * Runs the after-sales checkout screen for a newly selected plan, including a prepaid-to-postpaid
 * migration variant. The constructor and LoadDataAsync read the selected plan from the
 * ASPlanDataManager singleton and build the price breakdown and the visible sections.
 * ConfirmOrderClick then picks a path. Migration either starts a card payment or submits a cart
 * directly. A zero amount submits a cart or subscribes the plan. A prepaid amount goes through a
 * chain of commands: network handshake, then journey, then payment, then
 * PaymentDoneSuccessfulyHandler or PaymentFailedHandler. State is shared through
 * ASPlanDataManager, UserManager, Globals and inherited fields such as CheckOutAmount, so
 * LoadDataAsync must run before a confirm.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Digital;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    /// <summary>
    /// Checkout view model for after-sales plan purchases. It calls members such as
    /// NetworkHandshake, SetUpFrontCharges and ShowErrorScreen from its base class, and overrides
    /// that class's confirm, payment-result and navigation hooks.
    /// </summary>
    public class ASFTTHCheckoutViewModel : BaseASCheckoutViewModel
    {
        /// <summary>
        /// Backing fields for the bindable properties below. Each setter goes through MvvmLight's
        /// Set, which raises PropertyChanged only when the new value differs from the stored one.
        /// </summary>
        protected OBPlanDetails _selectedPlan;
        protected bool _isBusy;
        protected string _orderSummaryLabel;
        protected string _totalLabel;
        protected string _checkoutPriceCurrency;
        protected string _checkoutPrice;
        protected string _billDescription;
        protected FastObservableCollection<CheckoutPlanItem> _checkoutPlanItems;

        /// <summary>
        /// Messenger tokens used by this view model; the view layer has to register with the same
        /// string for the message to arrive.
        /// </summary>
        public static class ASPlanCheckoutMessengerKeys
        {
            /// <summary>
            /// Token that PurchaseCommand sends, on Android, at the end of a successful
            /// prepaid-to-postpaid migration.
            /// </summary>
            public const string ForceLogout = "ForceLogout";
        }

        /// <summary>
        /// Copy of ASPlanDataManager.Instance.SelectedSubscription.SelectedPlan, taken in the
        /// constructor and again on every LoadDataAsync. Most price fields on this screen are
        /// derived from it.
        /// </summary>
        public OBPlanDetails SelectedPlan
        {
            get { return _selectedPlan; }
            set
            {
                Set(() => SelectedPlan, ref _selectedPlan, value);
            }
        }

        public bool IsBusy
        {
            get { return _isBusy; }
            set
            {
                Set(() => IsBusy, ref _isBusy, value);
            }
        }

        public string OrderSummaryLabel
        {
            get { return _orderSummaryLabel; }
            set
            {
                Set(() => OrderSummaryLabel, ref _orderSummaryLabel, value);
            }
        }

        public string TotalLabel
        {
            get { return _totalLabel; }
            set
            {
                Set(() => TotalLabel, ref _totalLabel, value);
            }
        }

        public string CheckoutPriceCurrency
        {
            get { return _checkoutPriceCurrency; }
            set
            {
                Set(() => CheckoutPriceCurrency, ref _checkoutPriceCurrency, value);
            }
        }

        public string CheckoutPrice
        {
            get { return _checkoutPrice; }
            set
            {
                Set(() => CheckoutPrice, ref _checkoutPrice, value);
            }
        }

        public string BillDescription
        {
            get { return _billDescription; }
            set
            {
                Set(() => BillDescription, ref _billDescription, value);
            }
        }

        /// <summary>
        /// Rows of the cost breakdown: always a plan cost row, plus a VAT row only when the plan's
        /// VAT amount is above zero.
        /// </summary>
        public FastObservableCollection<CheckoutPlanItem> CheckoutPlanItems
        {
            get { return _checkoutPlanItems; }
            set
            {
                Set(() => CheckoutPlanItems, ref _checkoutPlanItems, value);
            }
        }

        /// <summary>
        /// Read live from the singleton on every get rather than cached, and null when there is no
        /// selected subscription or no plan on it.
        /// </summary>
        public override List<Matrixx20UnsubscribedPlanItem> PlanItems
        {
            get
            {
                return ASPlanDataManager.Instance.SelectedSubscription?.Plan?.PlanItems;
            }
        }

        /// <summary>
        /// Wires up all commands and builds a first breakdown, so the list is filled even before
        /// LoadDataAsync runs.
        /// </summary>
        public ASFTTHCheckoutViewModel()
        {
            IsToShowPlanSection = true;

            CheckoutPlanItems = new FastObservableCollection<CheckoutPlanItem>();
            PurchaseCommand = CreatePurchaseCommand();
            ExploreCommand = CreateExploreCommand();
            // SelectedSubscription is dereferenced without a null check, so a subscription must be
            // selected in ASPlanDataManager before this view model is built; SelectedPlan itself
            // may still be null.
            SelectedPlan = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlan;
            // With no plan, VAT is treated as not included.
            IsVatIncludedValue = SelectedPlan != null ? SelectedPlan.IsVatIncluded : false;
            GoCancelCommand = CreateGoToCancelCommand();
            HandshakeSuccessCommand = CreateHandshakeSuccessCommand();
            HandshakeFailureCommand = CreateHandshakeFailureCommand();
            JourneySuccessCommand = CreateJourneySuccessCommand();
            JourneyFailureCommand = CreateJourneyFailureCommand();


            // A missing VatPrice, or a missing plan, counts as 0, which keeps the VAT row out of
            // the list below.
            var vatAmount = SelectedPlan?.VatPrice.HasValue == true ? (float)SelectedPlan.VatPrice.Value : 0f;

            // Plan cost is the pre-VAT Price formatted with NUMBER_FORMAT_THREE_DECIMAL and passed
            // to GetPriceWithCurrencyOMR; with no plan the formatted string is null.
            var checkoutList = new List<CheckoutPlanItem> {
                    new CheckoutPlanItem() { ItemName = _languageManager.Language.Label.PlanCostLbl, Value = GeneralUtils.GetPriceWithCurrencyOMR(SelectedPlan?.Price.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL)) }
            };

            // Example: a plan with VatPrice 0.5 gets two rows (plan cost and VAT 0.5), while
            // VatPrice null or 0 gives only the plan cost row.
            if (vatAmount > 0)
            {
                checkoutList.Add(new CheckoutPlanItem() { ItemName = _languageManager.Language.Title.OnBoarding.FivePercentVAT, Value = GeneralUtils.GetPriceWithCurrencyOMR((vatAmount).ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL)) });
            }

            // The collection is cleared and then refilled from the new list, so repeated builds
            // replace rows instead of appending to them.
            CheckoutPlanItems.ClearAll();
            CheckoutPlanItems.Reset(checkoutList);
        }

        /// <summary>
        /// Rebuilds every price and visibility flag from the current selection, then clears
        /// IsLoading and calls SetUpFrontCharges once all flags are settled.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;

            // The selection is read again so each load reflects the plan selected in
            // ASPlanDataManager at that moment, not the one seen at construction.
            SelectedPlan = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlan;
            IsVatIncludedValue = SelectedPlan != null ? SelectedPlan.IsVatIncluded : false;

            // The base load runs first; PaymentMethods is cleared right after it, so the list is
            // empty on this screen whatever the base call put in it.
            await base.LoadDataAsync(); //call parent class load data
            PaymentMethods.Clear();

            TitleView = _languageManager.Language.Title.AfterSales.PlanCheckoutTitle;

            PlanName = SelectedPlan?.PlanName;
            // PlanPrice is the pre-VAT price as a plain string, and it is later parsed again for
            // analytics.
            PlanPrice = SelectedPlan?.Price.ToString();

            // Round trip of the price through a string. Example: Price 12.5 gives PlanPrice
            // "12.5", which parses to 12.5 and is formatted into TotalAddonsCost, then parsed back
            // into totalCost as 12.5. If TryParse fails, both become 0.
            var totalCost = 0d;
            double.TryParse(PlanPrice, out totalCost);
            TotalAddonsCost = totalCost.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL);
            this.totalCost = Convert.ToDouble(TotalAddonsCost ?? "0.0");

            OrderSummaryLabel = _languageManager.Language.Label.OrederSummaryLabel;
            TotalLabel = _languageManager.Language.Label.Total;
            CheckoutPriceCurrency = _languageManager.Language.Unit.OmrSymbol;
            // The headline price is the VAT-inclusive amount, unlike the plan cost row, which
            // shows Price.
            CheckoutPrice = SelectedPlan?.AmountInclusiveVat.ToString();

            // No bill description is shown for prepaid plans or during migration; other flows show
            // the postpaid bill text.
            if (ASPlanDataManager.Instance.IsPlanPrepaid || ASPlanDataManager.Instance.IsPreToPostFlow)
            {
                BillDescription = "";
            }
            else
            {
                BillDescription = _languageManager.Language.Label.PostpaidBillAmountDesc;
            }


            // From here on SelectedPlan is dereferenced directly, so LoadDataAsync needs a
            // selected plan even though the lines above tolerate null.
            TotalCheckoutCost = GeneralUtils.GetPriceWithCurrencyOMR(SelectedPlan.AmountInclusiveVat.ToString());
            var vatAmount = SelectedPlan?.VatPrice.HasValue == true ? SelectedPlan.VatPrice.Value : 0f;
            RecurringCost = GeneralUtils.GetPriceWithCurrencyOMR(SelectedPlan?.Price.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));
            VatAmountCost = GeneralUtils.GetPriceWithCurrencyOMR(vatAmount.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));

            // Same breakdown as in the constructor, rebuilt with the freshly read plan so that VAT
            // changes appear.
            var checkoutList = new List<CheckoutPlanItem>() {
                    new CheckoutPlanItem() { ItemName = _languageManager.Language.Label.PlanCostLbl, Value = GeneralUtils.GetPriceWithCurrencyOMR(SelectedPlan?.Price.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL)) }
            };

            if (vatAmount > 0)
            {
                checkoutList.Add(new CheckoutPlanItem() { ItemName = _languageManager.Language.Title.OnBoarding.FivePercentVAT, Value = GeneralUtils.GetPriceWithCurrencyOMR((vatAmount).ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL)) });
            }

            CheckoutPlanItems.ClearAll();
            CheckoutPlanItems.Reset(checkoutList);

            // The upfront charges layout is turned off before the flow-specific flags are set;
            // SetUpFrontCharges runs last, after all of them.
            IsToShowPaymentUpFrontChargesLayout = false;

            // VAT-inclusive total as a number. It is compared with the credit balance below and
            // used by ConfirmOrderClick when CheckOutAmount is still null.
            _totalCheckoutCost = SelectedPlan.AmountInclusiveVat.ToDouble();
            IsVatIncludedValue = SelectedPlan != null ? SelectedPlan.IsVatIncluded : false;

            UseCreditBalanceChecked = false;
            IsToShowSmartSIM = false;
            IsToShowConfirmOrderButton = true;
            IsToShowCheckOutTitle = IsToShowCheckOutSubTitle = true;
            HideChangePlanButton = true;

            var isPlanByop = IsToShowByopPlan;

            // Any plan that is not prepaid is titled as contract and plan.
            PlanTitle = !ASPlanDataManager.Instance.IsPlanPrepaid
                ? _languageManager.Language.Label.ContractAndPlan
                : _languageManager.Language.Label.PlanLabel;

            // Migration flow: the credit balance can never pay here, and the pay-with and deposit
            // sections depend only on the validation response.
            if (ASPlanDataManager.Instance.IsPreToPostFlow)
            {
                IsToShowCreditBalanceSection = false;

                // PreToPostValidateUserResponse must be set whenever IsPreToPostFlow is true,
                // because it is read without a null check here and in the confirm and payment
                // paths.
                if (ASPlanDataManager.Instance.PreToPostValidateUserResponse.requirePayment)
                {
                    IsToShowPayWithLayout = true;
                    IsToShowDepositLayout = true;
                    DepositLabelTitle = _languageManager.Language.Label.UpfrontCharges;
                    DepositLabelDesc = _languageManager.Language.Label.SecurityDeposit;
                    // The deposit amount is put into a different OMR format string on iOS than on
                    // other systems; requiredPayableAmount is inserted as the raw string.
                    DepositAmount = string.Format(
                            Globals.OPERATIVE_SYSTEM != OperativeSystem.iOS
                            ? _languageManager.Language.Unit.OmrSymbolWithValue
                            : _languageManager.Language.Unit.OmrSymbolWithValueForiOS, ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount);
                    DepositInfo = _languageManager.Language.Label.DepositAmountInfoForPostpaid;
                }
                else
                {
                    IsToShowPayWithLayout = false;
                    IsToShowDepositLayout = false;
                }
            }
            else
            {

                // Outside migration the pay-with section starts visible but ends up visible only
                // for the digital prepaid users matched below.
                IsToShowPayWithLayout = true;
                IsToShowDepositLayout = false;

                // Matches a selected number of type PREPAID_DIGITAL whose user is a digital user
                // or an LTE digital prepaid user.
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL
                    && (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid))
                {
                    IsToShowPayWithLayout = true;

                    // The check is inclusive. Example: a total of 10 against a credit balance of
                    // 10 shows the credit balance section, while a balance of 9.999 hides it.
                    if (_totalCheckoutCost <= Globals.CreditBalance)
                    {
                        IsToShowCreditBalanceSection = true;
                    }
                    else
                    {
                        IsToShowCreditBalanceSection = false;
                    }
                }
                else
                {
                    IsToShowPayWithLayout = false;
                }
            }
            IsLoading = false;
            SetUpFrontCharges();
        }

        /// <summary>
        /// Runs the migration call with the migrating number, the plan id and whether the deposit
        /// was paid. It then logs analytics and routes to the generic result page with either a
        /// success or a failure model.
        /// </summary>
        public async Task DoPreToPostMigrationAsync(bool haspaid = false)
        {
            IsLoading = true;

            // Plan.Id is turned into a string; Plan and SelectedSubscription must both be non-null
            // here.
            var response = await Matrixx20UserManager.Instance.DoPreToPostMigration(ASPlanDataManager.Instance.PreToPostMsisdn, ASPlanDataManager.Instance.SelectedSubscription.Plan.Id.ToString(), haspaid);
            GenericSuccessDataManager GenericSuccessModel;

            if (response.HasSuccess)
            {

                // Card events parse requiredPayableAmount with Double.Parse, so it must hold a
                // number in the current culture when haspaid is true; non-card events log 0.
                if (haspaid)
                {
                    _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.PRETOPOST, "Card_payment", Double.Parse(ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount), CleverTapConstants.SuccessName.SUCCESS, "", ASPlanDataManager.Instance.SelectedSubscription?.SelectedPlan?.Id?.ToString() ?? "", "");
                }
                else
                {
                    _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.PRETOPOST, "Non_Card_payment", 0, CleverTapConstants.SuccessName.SUCCESS, "", ASPlanDataManager.Instance.SelectedSubscription?.SelectedPlan?.Id?.ToString() ?? "", "");
                }

                // Only the success model carries the plan name; the failure model has all detail
                // fields empty.
                GenericSuccessModel = new GenericSuccessDataManager("PRETOPOSTMIGRATION", "SUCCESS", ASPlanDataManager.Instance.SelectedSubscription.Plan.PlanName, "", "", "", "", "", "", "");
            }
            else
            {
                if (haspaid)
                {
                    _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.PRETOPOST, "Card_payment", Double.Parse(ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount), CleverTapConstants.FailureName.FAILURE, response?.ErrorMessage ?? "", ASPlanDataManager.Instance.SelectedSubscription?.SelectedPlan?.Id?.ToString() ?? "", "");
                }
                else
                {
                    _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.PRETOPOST, "Non_Card_payment", 0, CleverTapConstants.FailureName.FAILURE, response?.ErrorMessage ?? "", ASPlanDataManager.Instance.SelectedSubscription?.SelectedPlan?.Id?.ToString() ?? "", "");
                }

                GenericSuccessModel = new GenericSuccessDataManager("PRETOPOSTMIGRATION", "FAILED", "", "", "", "", "", "", "", "");
            }
            // On Android, navigation and clearing IsLoading both run inside the main-thread
            // callback. Other systems post the model on the NavigateToGenericSuccessPage token for
            // the page layer to navigate.
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
            {
                RunOnMainThread(() =>
                {
                    NavigateTo<GenericSuccessDataManager>("GenericSuccessView", GenericSuccessModel, NavigationStackMode.NORMAL);
                    IsLoading = false;
                });
            }
            else
            {
                Messenger.Default.Send<GenericSuccessDataManager>(GenericSuccessModel, "NavigateToGenericSuccessPage");
                IsLoading = false;
            }
        }
        /// <summary>
        /// Entry point of the confirm button. It is async void, so callers cannot await it; any
        /// exception inside the try clears IsLoading and shows the generic failure screen.
        /// </summary>
        protected override async void ConfirmOrderClick(OoPaymentMethodElement method)
        {
            IsLoading = true;
            try
            {
                // Migration takes its own path and returns early, so the amount logic below never
                // runs for it.
                if (ASPlanDataManager.Instance.IsPreToPostFlow)
                {
                    if (ASPlanDataManager.Instance.PreToPostValidateUserResponse.requirePayment)
                    {
                        // A required deposit is paid by card using the selected payment token.
                        // Completion arrives later through PaymentDoneSuccessfulyHandler or
                        // PaymentFailedHandler, which do the actual cart submit.
                        await StartCreditAndDebitCardPaymentForPreToPostMigration(double.Parse(ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount), SelectedPaymentTokenData.ToString());
                        IsLoading = false;
                    }
                    else
                    {
                        // With no deposit due, the cart is submitted directly as credit-balance
                        // paid with no transaction id. SubmitECRequest then marks the deposit as
                        // not paid.
                        await SubmitPlanOrder(true, 0, false, ASPlanDataManager.Instance.IsPreToPostFlow);
                    }

                    return;
                }
                // CheckOutAmount is filled only when nothing has set it yet. With a non-empty
                // Globals.VAT_WITHOUT_PLUS_TEXT it is the VAT-inclusive total; otherwise it is
                // TotalAddonsCost, the pre-VAT price. Example: Price 10 with AmountInclusiveVat
                // 10.5 gives 10.5 in the first case and 10 in the second, each as a formatted
                // string.
                if (CheckOutAmount == null)
                {
                    if (!string.IsNullOrEmpty(Globals.VAT_WITHOUT_PLUS_TEXT))
                    {
                        CheckOutAmount = _totalCheckoutCost
                        .ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL);
                    }
                    else
                    {
                        CheckOutAmount = TotalAddonsCost;
                    }
                }

                // Double.Parse uses the current culture and throws on a null or malformed amount,
                // which lands in the catch below. Exactly zero means there is nothing to charge.
                if (Double.Parse(CheckOutAmount) == 0)
                {
                    if (UserManager.Instance.ActiveUser.IsDigitalUser)
                    {
                        // The third argument is isFromPostPaid, which is false only for
                        // PREPAID_DIGITAL numbers; the last argument is false because migration
                        // has already returned above.
                        await SubmitPlanOrder(true, 0, UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL ? false : true, false);
                    }
                    else
                    {
                        // Users who are not digital go through the plan subscribe endpoint instead
                        // of a cart.
                        await SubscribeToPlan();
                    }
                }
                else
                {
                    //For Pre Pay operation
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL
                        || UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID)
                    {
                        // Prepaid numbers with an amount start the handshake. Its success command
                        // starts the journey, whose success command starts the payment, so the
                        // purchase continues asynchronously in those commands.
                        await NetworkHandshake("PLAN_PURCHASE", HandshakeSuccessCommand, HandshakeFailureCommand);
                    }
                    else if (UserManager.Instance.ActiveUser.IsDigitalUser)
                    {
                        // PREPAID_DIGITAL numbers were already caught by the branch above, so the
                        // ternary always yields true here.
                        await SubmitPlanOrder(true, 0, UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL ? false : true, false);
                    }
                    else
                    {
                        await SubscribeToPlan();
                    }
                }
            }
            catch (Exception)
            {
                IsLoading = false;
                ShowPlanDialogFailure();
            }

        }

        /// <summary>
        /// Called after a card payment succeeds, with the gateway's status and transaction id. It
        /// logs the recharge, then finishes the order according to the flow; exceptions end the
        /// handler with no further action.
        /// </summary>
        protected override async void PaymentDoneSuccessfulyHandler(FetchTransactionStatusResponse transactionStatusResponse, int transactionID)
        {
            try
            {
                var amount = 0.0;
                // The amount is parsed with the invariant culture for analytics only; a failed
                // parse logs 0.
                double.TryParse(CheckOutAmount, NumberStyles.Any, CultureInfo.InvariantCulture /* decimal separator is a dot */, out amount);
                _clevertapService?.PushViewEventWithBillRechargePaymentProperties(CleverTapConstants.ActionEventName.RECHARGE, transactionStatusResponse.cardType ?? "", amount, "", CleverTapConstants.SuccessName.SUCCESS, transactionStatusResponse.message);
                //pretopost
                if (ASPlanDataManager.Instance.IsPreToPostFlow)
                {
                    // Migration submits the cart with the transaction id, which marks the payment
                    // status as paid and the security deposit as paid. On Android the submit is
                    // started on the main thread.
                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                    {
                        RunOnMainThread(async () =>
                        {
                            await SubmitPlanOrder(false, transactionID, false, ASPlanDataManager.Instance.IsPreToPostFlow);
                        });
                    }
                    else
                    {
                        await SubmitPlanOrder(false, transactionID, false, ASPlanDataManager.Instance.IsPreToPostFlow);
                    }
                }
                else
                {
                    // Digital and LTE digital prepaid users get the success screen directly after
                    // payment, with no further order call here; other users subscribe the plan.
                    if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                    {
                        ShowPlanDialogSuccess();
                        _clevertapService?.PushViewEventWithPlanAddonProperties(CleverTapConstants.ActionEventName.PLAN, PlanName, ASPlanDataManager.Instance.SelectedSubscription?.SelectedPlan?.Id?.ToString() ?? "", Convert.ToDouble(PlanPrice ?? "0"), CleverTapConstants.SuccessName.SUCCESS, _languageManager.Language.Title.PurchaseSuccessTitle, transactionStatusResponse.status ?? "");
                    }
                    else
                    {
                        await SubscribeToPlan();
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Called when a card payment fails. IsLoading is cleared first, then migration shows the
        /// generic recharge-failed page, while other flows log the failure and show the failure
        /// screen.
        /// </summary>
        protected override void PaymentFailedHandler(FetchTransactionStatusResponse transactionStatusResponse)
        {
            IsLoading = false;
            if (ASPlanDataManager.Instance.IsPreToPostFlow)
            {

                // The model uses the RECHARGE_PAYMENT type with a FAILED status and empty detail
                // fields, and it is routed like the result in DoPreToPostMigrationAsync.
                GenericSuccessDataManager GenericSuccessModel = new GenericSuccessDataManager("RECHARGE_PAYMENT", "FAILED", "", "", "", "", "", "", "", "");
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                {
                    RunOnMainThread(async () =>
                    {
                        NavigateTo<GenericSuccessDataManager>("GenericSuccessView", GenericSuccessModel, NavigationStackMode.NORMAL);
                    });

                }
                else
                {
                    Messenger.Default.Send<GenericSuccessDataManager>(GenericSuccessModel, "NavigateToGenericSuccessPage");
                    IsLoading = false;
                }
            }
            else
            {
                var amount = 0.0;
                double.TryParse(CheckOutAmount, NumberStyles.Any, CultureInfo.InvariantCulture /* decimal separator is a dot */, out amount);
                _clevertapService?.PushViewEventWithBillRechargePaymentProperties(CleverTapConstants.ActionEventName.RECHARGE, transactionStatusResponse.cardType ?? "", amount, "", CleverTapConstants.FailureName.FAILURE, transactionStatusResponse.message);

                // On Android the failure screen is shown from the main thread; elsewhere it is
                // shown in place.
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                {
                    RunOnMainThread(async () =>
                    {
                        ShowPlanDialogFailure();
                    });
                }
                else
                {
                    ShowPlanDialogFailure();
                }
            }
        }

        /// <summary>
        /// Subscribes the selected plan through the checkout manager, for users who do not go
        /// through the cart flow. A result counts as success only when the call succeeded and
        /// returned true.
        /// </summary>
        private async Task SubscribeToPlan()
        {
            try
            {
                Matrixx20ASCheckout checkoutobj = new Matrixx20ASCheckout();
                checkoutobj.Plan = ASPlanDataManager.Instance.SelectedSubscription.Plan;

                var response = await Matrixx20ASCheckoutManager.Instance.SubscribePlanAsync(checkoutobj);

                // Loading is cleared before the outcome is examined, so both the success screen
                // and the error message appear without the busy state.
                IsLoading = false;

                if (response.HasSuccess && response.Result)
                {
                    try
                    {
                        ShowPlanDialogSuccess();
                        _clevertapService?.PushViewEventWithPlanAddonProperties(CleverTapConstants.ActionEventName.PLAN, checkoutobj?.Plan?.PlanName ?? "", checkoutobj?.Plan?.Id.ToString() ?? "", checkoutobj?.Plan?.PriceValue ?? 0, CleverTapConstants.SuccessName.SUCCESS, _languageManager.Language.Title.PurchaseSuccessTitle, response.StatusCode.ToString() ?? "");
                        // Listeners on PlansConfirmOrder receive the checkout object carrying the
                        // subscribed plan.
                        Messenger.Default.Send<Matrixx20ASCheckout>(checkoutobj, "PlansConfirmOrder");
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    // The failure event carries the server error message and code, and the error
                    // message is also shown to the user before PlansConfirmOrderFailed is sent.
                    _clevertapService?.PushViewEventWithPlanAddonProperties(CleverTapConstants.ActionEventName.PLAN, checkoutobj?.Plan?.PlanName ?? "", checkoutobj?.Plan?.Id.ToString() ?? "", checkoutobj?.Plan?.PriceValue ?? 0, CleverTapConstants.FailureName.FAILURE, response.ErrorMessage, response.ErrorCode ?? "");
                    ShowErrorMessage(response.ErrorMessage);
                    try
                    {
                        Messenger.Default.Send<Matrixx20ASCheckout>(checkoutobj, "PlansConfirmOrderFailed");
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the purchase success screen and updates global state so the rest of the app sees
        /// the new base plan and the reduced credit balance.
        /// </summary>
        private void ShowPlanDialogSuccess()
        {
            var infoDialogElement = new List<InfoDialogElement>();

            // The title line is the NewAddedPlan message with PlanName inserted.
            var labelTitle = string.Format(_languageManager.Language.Msg.NewAddedPlan, PlanName);
            var labelInfo = _languageManager.Language.Msg.CheckPlanUsage;

            infoDialogElement.Add(new InfoDialogElement()
            {
                Type = InfoDialogElementTypeEnum.Text,
                MarginTop = 20,
                SideMargin = 40,
                Info = labelTitle,
                TextSize = 14,
                Font = FontStyleEnum.NotoSans,
                HexColor = "#000000"
            });

            infoDialogElement.Add(new InfoDialogElement()
            {
                Type = InfoDialogElementTypeEnum.Text,
                MarginTop = 20,
                SideMargin = 70,
                Info = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                TextSize = 24,
                Font = FontStyleEnum.NotoSansBold,
                HexColor = "#000000"
            });

            infoDialogElement.Add(new InfoDialogElement()
            {
                Type = InfoDialogElementTypeEnum.Text,
                MarginTop = 20,
                SideMargin = 40,
                Info = labelInfo,
                TextSize = 14,
                Font = FontStyleEnum.NotoSans,
                HexColor = "#000000",
                MarginBottom = 20
            });

            // The pre-VAT plan Price is subtracted from the cached balance. Example: a balance of
            // 20 and a price of 8 leave 12. SelectedSubscription.SelectedPlan must be non-null
            // here.
            Globals.IsBasePlanAvailable = true;
            Globals.CreditBalance = Globals.CreditBalance - ASPlanDataManager.Instance.SelectedSubscription.SelectedPlan.Price;

            // PurchaseCommand is passed for both buttons of the screen; ExploreCommand and
            // Globals.IsIndiscountedFlow are passed with the add-on offer labels for the explore
            // box.
            ShowSuccessScreenWithExploreBox(_languageManager.Language.Title.PurchaseSuccessTitle, labelTitle, _languageManager.Language.BtnLabel.BackToHome, "ic_success", PurchaseCommand, PurchaseCommand, _languageManager.Language.Label.GetOfferOnAddOns, _languageManager.Language.BtnLabel.Explore, Globals.IsIndiscountedFlow, ExploreCommand, "DISCOUNTED_ADDONPAGE", null);
        }

        /// <summary>
        /// Closes any open generic dialog first, so the error screen is not shown behind it; both
        /// of its actions go home.
        /// </summary>
        private void ShowPlanDialogFailure()
        {

            CymevikBasePageRenderer.DismissOGGenericDialog();
            ShowErrorScreen(_languageManager.Language.Label.FailureTitle, _languageManager.Language.Label.FailureDescriptionLabel, _languageManager.Language.BtnLabel.BackToHome, "payment_failure", GoHomeCommand, GoHomeCommand);
        }

        protected override void GoToAddons()
        {

        }

        /// <summary>
        /// Going back to plans uses the same rule as the back button.
        /// </summary>
        protected override void GoToPlans()
        {
            HandleBackNavigation();
        }

        /// <summary>
        /// During migration the stack is unwound to PreToPostPlansView; otherwise only one page is
        /// popped.
        /// </summary>
        private void HandleBackNavigation()
        {
            if (ASPlanDataManager.Instance.IsPreToPostFlow)
            {
                _navigationService.MultipleGoBack("PreToPostPlansView");
            }
            else
            {
                _navigationService.GoBack();
            }
        }

        protected override void GoBackCommand()
        {
            HandleBackNavigation();
        }

        public RelayCommand ExploreCommand { get; private set; }

        public RelayCommand HandshakeSuccessCommand
        {
            get; private set;
        }

        /// <summary>
        /// The plan id is parsed to a long for the journey; a non-numeric id gives 0. The journey
        /// name is read from JourneyDataManager, so a journey must be stored there by the time the
        /// handshake succeeds.
        /// </summary>
        private RelayCommand CreateHandshakeSuccessCommand()
        {
            return new RelayCommand(async () =>
            {
                long.TryParse(SelectedPlan.Id, out long movementID);
                await StartJourneyAsync(movementID, JourneyDataManager.Instance.journey.name, JourneySuccessCommand, JourneyFailureCommand);
            });
        }

        public RelayCommand HandshakeFailureCommand
        {
            get; private set;
        }

        private RelayCommand CreateHandshakeFailureCommand()
        {
            return new RelayCommand(async () =>
            {
            });
        }

        public RelayCommand JourneySuccessCommand
        {
            get; private set;
        }

        /// <summary>
        /// Parses CheckOutAmount, which ConfirmOrderClick set before the handshake, and pays with
        /// the selected payment token.
        /// </summary>
        private RelayCommand CreateJourneySuccessCommand()
        {
            return new RelayCommand(async () =>
            {
                await StartPaymentForPlanPurchaseJourneyFlow(Double.Parse(CheckOutAmount), SelectedPaymentTokenData.ToString());
            });
        }

        public RelayCommand JourneyFailureCommand
        {
            get; private set;
        }

        /// <summary>
        /// A failed journey shows a retry message whose close action runs BackCommand.
        /// </summary>
        private RelayCommand CreateJourneyFailureCommand()
        {
            return new RelayCommand(async () =>
            {
                ShowRetryMessageWithCloseCommand("", BackCommand);
            });
        }

        /// <summary>
        /// Asks for navigation home through the CheckoutFinishedNavigation token and, in the
        /// discounted flow only, also navigates to the discounted add-ons page.
        /// </summary>
        private RelayCommand CreateExploreCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                Messenger.Default.Send<string>("HomeView", "CheckoutFinishedNavigation");
                if (Globals.IsIndiscountedFlow)
                {
                    NavigateTo("DiscountedAddonsView");
                }
            });
        }
        public RelayCommand PurchaseCommand { get; private set; }

        /// <summary>
        /// Action behind the success screen buttons. After a migration, Android sends a forced
        /// logout and other systems do nothing here. Other flows clear ASPlanDataManager and ask
        /// for navigation home.
        /// </summary>
        private RelayCommand CreatePurchaseCommand()
        {
            return new RelayCommand(() =>
            {
                if (ASPlanDataManager.Instance.IsPreToPostFlow)
                {
                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                    {
                        Messenger.Default.Send<string>("logout", ASPlanCheckoutMessengerKeys.ForceLogout);
                    }
                }
                else
                {
                    IsLoading = true;
                    ASPlanDataManager.Clean();
                    Messenger.Default.Send<string>("HomeView", "CheckoutFinishedNavigation");
                }
            });
        }


        public RelayCommand GoCancelCommand { get; private set; }
        /// <summary>
        /// Only closes the generic dialog; no order state changes.
        /// </summary>
        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                CymevikBasePageRenderer.DismissOGGenericDialog();
            });
        }

        /// <summary>
        /// Builds and submits a create-cart order for the selected plan. The payment status is paid
        /// only when a transaction id is given, and migration adds the customer details. On success
        /// it stores the returned order id, logs analytics and shows the success screen; any
        /// exception shows the failure screen.
        /// </summary>
        private async Task SubmitPlanOrder(bool isFromCreditBalancePaid, int transactionId = 0, bool isFromPostPaid = false, bool isFromPreToPost = false)
        {
            try
            {
                var checkoutobj = new Matrixx20ASCheckout() { SelectedPlan = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlan };
                var submitQuoteValue = "1";
                var status = Globals.digitalUnPaidStatus;

                // Migration orders use the preToPost group and other orders use newPlanSale; both
                // use the NEW_PLAN_SALE order type.
                var request = DigitalRequestBuilder.Instance.GetCreateCartRequest(isFromPreToPost ? OrderGroupType.preToPost : OrderGroupType.newPlanSale, OrderType.NEW_PLAN_SALE, submitQuoteValue);
                // The order number comes from the subscription and is overwritten with the
                // server's order id on success, so a later submit in the same session sends the
                // returned id.
                request.OrderNumber = ASPlanDataManager.Instance.SelectedSubscription.OrderId; //First Time 
                request.OrderItems = DigitalRequestBuilder.Instance.GetPlanProductItmes(ASPlanDataManager.Instance.SelectedSubscription);
                var taxPriceValue = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlan.AmountInclusiveVat.ToString();
                var regularPriceValue = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlan.Price.ToString();
                // A transaction id is attached only after a card payment; 0 means no payment was
                // made through the gateway.
                if (transactionId != 0)
                {
                    request.TransactionId = transactionId.ToString();
                }

                // Looks up the base plan, and adds a product with SequenceId "2" and status CANCEL
                // that carries that plan's catalog and resource ids, or empty ids when no result
                // came back.
                var bundleResponse = await Matrixx20ASCheckoutManager.Instance.GetBasePlanId();
                var productCatalog = new ProductCatalog()
                {
                    SequenceId = "2",
                    BundleId = bundleResponse?.Result == null ? "" : bundleResponse?.Result?.CatalogItemId,
                    BundleInstanceId = bundleResponse?.Result == null ? "" : bundleResponse?.Result?.ResourceId,
                    Status = "CANCEL"
                };
                // Requires the request builder to return at least one order item with at least one
                // product offering.
                request.OrderItems[0].ProductOffering[0].Product.Add(productCatalog);

                // Example: transactionId 4711 gives digitalPaidStatus, while the default 0 keeps
                // digitalUnPaidStatus.
                status = transactionId != 0 ? Globals.digitalPaidStatus : Globals.digitalUnPaidStatus;
                // TaxPrice is the VAT-inclusive amount and RegularPrice the pre-VAT price.
                // PaidDate is local midnight of today as a Unix timestamp.
                var paymentInfo = new PaymentInfo()
                {
                    TaxPrice = Convert.ToDouble(taxPriceValue),
                    RegularPrice = Convert.ToDouble(regularPriceValue),
                    PaymentStatus = status,
                    PaidDate = DateUtils.GetUnixTimestamp(System.DateTime.Now.Date),
                    Units_of_Currency = Globals.digitalCurrencyCode
                };
                request.PaymentInfo = paymentInfo;
                request.SubmitQuote = submitQuoteValue;

                // This must run after PaymentInfo is assigned, because SubmitECRequest writes
                // payment items into request.PaymentInfo.
                if (isFromPreToPost)
                {
                    SubmitECRequest(request, isFromCreditBalancePaid, isFromPreToPost);
                }

                var response = await Matrixx20OnBoardingManager.SubmitCart(request);
                IsLoading = false;
                // Success needs both a result and HasSuccess; the result's OrderId is read below.
                if (response.Result != null && response.HasSuccess)
                {
                    if (isFromPreToPost)
                    {
                        if (!isFromCreditBalancePaid)
                        {
                            // Migration events use the card label when the cart was not
                            // credit-balance paid, with the deposit amount parsed from the
                            // validation response; otherwise they log 0.
                            _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.PRETOPOST, "Card_payment", Double.Parse(ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount), CleverTapConstants.SuccessName.SUCCESS, "", checkoutobj?.SelectedPlan?.Id.ToString() ?? "", checkoutobj?.SelectedPlan?.PlanName ?? "");
                        }
                        else
                        {
                            _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.PRETOPOST, "Non_Card_payment", 0, CleverTapConstants.SuccessName.SUCCESS, "", checkoutobj?.SelectedPlan?.Id.ToString() ?? "", checkoutobj?.SelectedPlan?.PlanName ?? "");
                        }
                    }
                    else
                    {
                        _clevertapService?.PushViewEventWithPlanAddonProperties(CleverTapConstants.ActionEventName.PLAN, PlanName, checkoutobj?.SelectedPlan?.Id.ToString() ?? "", Convert.ToDouble(PlanPrice ?? "0"), CleverTapConstants.SuccessName.SUCCESS, _languageManager.Language.Title.PurchaseSuccessTitle, response.StatusCode.ToString());
                    }
                    // The server's order id is saved back onto the subscription before the success
                    // screen is shown.
                    ASPlanDataManager.Instance.SelectedSubscription.OrderId = response.Result.OrderId;

                    ShowPlanDialogSuccess();
                    Messenger.Default.Send<Matrixx20ASCheckout>(checkoutobj, "PlansConfirmOrder");
                }
                else
                {
                    if (isFromPreToPost)
                    {
                        if (!isFromCreditBalancePaid)
                        {
                            _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.PRETOPOST, "Card_payment", Double.Parse(ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount), CleverTapConstants.FailureName.FAILURE, response?.ErrorMessage ?? "", checkoutobj?.SelectedPlan?.Id.ToString() ?? "", "");
                        }
                        else
                        {
                            _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.PRETOPOST, "Non_Card_payment", 0, CleverTapConstants.FailureName.FAILURE, response?.ErrorMessage ?? "", checkoutobj?.SelectedPlan?.Id.ToString() ?? "", "");
                        }
                    }
                    else
                    {
                        _clevertapService?.PushViewEventWithPlanAddonProperties(CleverTapConstants.ActionEventName.PLAN, PlanName, checkoutobj?.SelectedPlan?.Id.ToString() ?? "", Convert.ToDouble(PlanPrice ?? "0"), CleverTapConstants.FailureName.FAILURE, response.ErrorMessage, response.ErrorCode ?? "");
                    }

                    // On failure the server message is shown and PlansConfirmOrderFailed is sent
                    // with the same checkout object used on success.
                    ShowErrorMessage(response.ErrorMessage);
                    try
                    {
                        Messenger.Default.Send<Matrixx20ASCheckout>(checkoutobj, "PlansConfirmOrderFailed");
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
                // Exceptions from the request builder, the base plan lookup, SubmitECRequest or
                // the submit all end here.
                IsLoading = false;
                ShowPlanDialogFailure();
            }

        }

        /// <summary>
        /// Adds the customer, contact and payment details that a migration order carries. The
        /// IsPaymentLater argument decides whether the security deposit is reported as paid.
        /// </summary>
        private void SubmitECRequest(CreateCartRequest request, bool IsPaymentLater = false, bool isFromPreToPost = false)
        {
            try
            {
                // Identity fields come from the active user, and the account number from the
                // selected number; LineType and PaymentType are fixed to Mobile and Postpaid.
                request.CustomerId = UserManager.Instance.ActiveUser.CustomerId;
                request.AccountNo = UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo;
                request.IdTypeId = UserManager.Instance.ActiveUser.IdTypeID.ToString();
                request.IdNo = UserManager.Instance.ActiveUser.CivilId;
                request.BirthDate = UserManager.Instance.ActiveUser.BirthDate;
                request.LineType = "Mobile";
                request.PaymentType = "Postpaid";
                request.IsPostActivation = true;

                // Only order items whose first product has the ItemType "BASEPLAN" (basePlan in
                // upper case) are changed; each such product gets a credit limit of "0" and the
                // plan's validity period.
                foreach (var item in request.OrderItems)
                {
                    if (item.ProductOffering[0].Product[0].ItemType == ExpoGroupCodeEnum.basePlan.ToString().ToUpper())
                    {
                        item.ProductOffering[0].Product[0].AccountRef = new AccountRefInfo()
                        {
                            CreditProfile = new CreditProfileInformation()
                            {
                                CreditLimit = "0",
                            }
                        };
                        item.ProductOffering[0].Product[0].ValidityPeriod = new ValidityPeriodInfo()
                        {
                            Validity = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlan.ValidityPeriod.Validity,
                            Description = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlan.ValidityPeriod.Description,
                        };
                        // A product relation is copied only when the plan has one, so the field
                        // stays as built otherwise.
                        if (ASPlanDataManager.Instance.SelectedSubscription.SelectedPlan.ProductRelation != null)
                        {
                            item.ProductOffering[0].Product[0].ProductRelation = new OBProductRelation()
                            {
                                Id = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlan.ProductRelation.Id,
                                Name = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlan.ProductRelation.Name
                            };
                        }
                    }
                }

                // Four contact entries are sent: the alternate mobile number, the email, the app
                // language and a preferred language.
                List<ContactMediumRequest> contactMedium = new List<ContactMediumRequest>();

                ContactMediumRequest contactMediumRequest = new ContactMediumRequest()
                {
                    Name = "ALTERNATE_MOBILE_NO",
                    Value = isFromPreToPost ? ASPlanDataManager.Instance.PreToPostMsisdn : UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                    Type = "string",
                };

                contactMedium.Add(contactMediumRequest);

                ContactMediumRequest email = new ContactMediumRequest()
                {
                    Name = "EMAIL",
                    Value = UserManager.Instance.ActiveUser.Email,
                    Type = "string",
                };
                contactMedium.Add(email);

                ContactMediumRequest languageID = new ContactMediumRequest()
                {
                    Name = "LANGUAGE_ID",
                    Value = Globals.ActiveLanguage == Selfcare.BL.Enum.Language.ARABIC ? "2" : "1",
                    Type = "integer",
                };
                contactMedium.Add(languageID);

                ContactMediumRequest preflanguageID = new ContactMediumRequest()
                {
                    Name = "PREF_LANGUAGE_ID",
                    Value = "1",
                    Type = "integer",
                };
                contactMedium.Add(preflanguageID);

                request.ContactMedium = contactMedium;

                // Two payment items are sent: DUE_AMOUNT, which is the plan's TotalCheckoutPrice,
                // and SECURITY_DEPOSIT.
                var paymentItems = new List<PaymentItem>();
                var dueAMountPayment = new PaymentItem()
                {
                    Name = "DUE_AMOUNT",
                    Amount = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlan.TotalCheckoutPrice,
                    AdditionalInformation = null
                };
                paymentItems.Add(dueAMountPayment);

                var paymentSecurityDeposit = new PaymentItem()
                {
                    Name = "SECURITY_DEPOSIT",
                    Amount = string.IsNullOrEmpty(ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount) ? 0 : Convert.ToDouble(ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount),
                    AdditionalInformation = new PaymentAdditionalInfo()
                    {
                        Name = "IS_DEPOSIT_AMOUNT_PAID",
                        Value = !IsPaymentLater,
                    }
                };
                paymentItems.Add(paymentSecurityDeposit);

                request.PaymentInfo.PaymentItem = paymentItems;

                // The CVM offer flag is only ever set to true here; otherwise the request keeps
                // the value the builder gave it.
                if (ASPlanDataManager.Instance.IsFromCVMOffersPreToPost)
                {
                    request.IsCVMOffer = true;
                }
            }
            catch (Exception)
            {
                // The exception is rethrown with its original stack, so SubmitPlanOrder's catch
                // handles it and shows the failure screen.
                throw;
            }
        }
    }
}
