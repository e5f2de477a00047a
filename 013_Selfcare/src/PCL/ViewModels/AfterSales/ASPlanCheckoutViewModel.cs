/*
 * Drives the after-sales plan checkout screen, working from the plan specification selected in
 * ASPlanDataManager.Instance.SelectedSubscription. The constructor and LoadDataAsync turn that
 * specification into cost rows, totals and visibility flags, and the flags differ between the
 * prepaid-to-postpaid flow and the normal flow, and by subscription type. ConfirmOrderClick then
 * routes the order. It can start a card payment, start the handshake, journey and payment command
 * chain, submit a cart through SubmitPlanOrder, or subscribe directly through SubscribeToPlan.
 * Card payment outcomes come back through the two payment handler overrides. Results reach the
 * user as success or error screens and as Messenger messages, and the code shares state through
 * ASPlanDataManager.Instance, UserManager.Instance and Globals.
 */
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Enums;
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
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Plugin.Media.Abstractions;
using Plugin.Settings.Abstractions;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    /// <summary>
    /// Every value shown here is read from ASPlanDataManager.Instance.SelectedSubscription. The
    /// constructor dereferences it and its SelectedPlanSpecification, so both must be set before
    /// the view model is created.
    /// </summary>
    public class ASPlanCheckoutViewModel : BaseASCheckoutViewModel
    {
        /// <summary>
        /// Holds the Messenger token that PurchaseCommand uses to send the string "logout" when a
        /// prepaid-to-postpaid purchase ends on Android.
        /// </summary>
        public static class ASPlanCheckoutMessengerKeys
        {
            public const string ForceLogout = "ForceLogout";
        }

        #region Fields
        /// <summary>
        /// Set once in the constructor and read again in LoadDataAsync, so a selection changed in
        /// between is picked up on load.
        /// </summary>
        protected PlanSpecification _selectedPlanSpecification;
        protected bool _isBusy;
        protected string _orderSummaryLabel;
        protected string _totalLabel;
        protected string _checkoutPriceCurrency;
        protected string _checkoutPrice;
        protected string _billDescription;
        /// <summary>
        /// Holds the order summary rows: always a plan cost row, plus a VAT row when the VAT price
        /// is above zero.
        /// </summary>
        protected FastObservableCollection<CheckoutPlanItem> _checkoutPlanItems;
        #endregion

        #region Properties
        public PlanSpecification SelectedPlanSpecification
        {
            get { return _selectedPlanSpecification; }
            // MvvmLight's Set raises PropertyChanged only when the new value differs from the
            // stored one; the other properties in this region follow the same pattern.
            set { Set(() => SelectedPlanSpecification, ref _selectedPlanSpecification, value); }
        }

        public bool IsBusy
        {
            get { return _isBusy; }
            set { Set(() => IsBusy, ref _isBusy, value); }
        }

        public string OrderSummaryLabel
        {
            get { return _orderSummaryLabel; }
            set { Set(() => OrderSummaryLabel, ref _orderSummaryLabel, value); }
        }

        public string TotalLabel
        {
            get { return _totalLabel; }
            set { Set(() => TotalLabel, ref _totalLabel, value); }
        }

        public string CheckoutPriceCurrency
        {
            get { return _checkoutPriceCurrency; }
            set { Set(() => CheckoutPriceCurrency, ref _checkoutPriceCurrency, value); }
        }

        public string CheckoutPrice
        {
            get { return _checkoutPrice; }
            set { Set(() => CheckoutPrice, ref _checkoutPrice, value); }
        }

        public string BillDescription
        {
            get { return _billDescription; }
            set { Set(() => BillDescription, ref _billDescription, value); }
        }

        public FastObservableCollection<CheckoutPlanItem> CheckoutPlanItems
        {
            get { return _checkoutPlanItems; }
            set { Set(() => CheckoutPlanItems, ref _checkoutPlanItems, value); }
        }

        /// <summary>
        /// Returns null, not an empty list, when there is no selected subscription or the
        /// subscription has no plan.
        /// </summary>
        public override List<Matrixx20UnsubscribedPlanItem> PlanItems => ASPlanDataManager.Instance.SelectedSubscription?.Plan?.PlanItems;
        #endregion

        #region RelayCommands
        public RelayCommand ExploreCommand { get; private set; }

        public RelayCommand HandshakeSuccessCommand { get; private set; }
        /// <summary>
        /// Runs after the network handshake started in ConfirmOrderClick succeeds. It starts the
        /// journey, and the journey success command then starts the card payment.
        /// </summary>
        private RelayCommand CreateHandshakeSuccessCommand()
        {
            return new RelayCommand(async () =>
            {
                // If planId is null or not numeric, TryParse leaves _planId at 0, and the journey
                // still starts with plan id 0.
                long.TryParse(SelectedPlanSpecification.planId, out long _planId);
                // JourneyDataManager.Instance.journey must already be set. The journey commands
                // are passed as callbacks and read from the properties at run time, so creating
                // them after this command in the constructor is fine.
                await StartJourneyAsync(_planId, JourneyDataManager.Instance.journey.name, JourneySuccessCommand, JourneyFailureCommand);
            });
        }

        public RelayCommand HandshakeFailureCommand { get; private set; }
        private RelayCommand CreateHandshakeFailureCommand()
        {
            return new RelayCommand(async () =>
            {
            });
        }

        public RelayCommand JourneySuccessCommand { get; private set; }
        private RelayCommand CreateJourneySuccessCommand()
        {
            return new RelayCommand(async () =>
            {
                // CheckOutAmount was filled in ConfirmOrderClick before the handshake began. It is
                // parsed in the current culture, and the selected payment token is passed as a
                // string.
                await StartPaymentForPlanPurchaseJourneyFlow(double.Parse(CheckOutAmount), SelectedPaymentTokenData.ToString());
            });
        }

        public RelayCommand JourneyFailureCommand { get; private set; }

        private RelayCommand CreateJourneyFailureCommand()
        {
            return new RelayCommand(async () =>
            {
                // Shows a retry message with empty text and uses BackCommand as the close action.
                ShowRetryMessageWithCloseCommand("", BackCommand);
            });
        }

        /// <summary>
        /// Wired to the explore button of the success screen built in ShowPlanDialogSuccess.
        /// </summary>
        private RelayCommand CreateExploreCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                // Always sends the home navigation message. The discounted add-ons page is pushed
                // on top only when Globals.IsIndiscountedFlow is set.
                Messenger.Default.Send<string>("HomeView", "CheckoutFinishedNavigation");
                if (Globals.IsIndiscountedFlow)
                {
                    NavigateTo("DiscountedAddonsView", NavigationStackMode.NORMAL);
                }
            });
        }

        public RelayCommand PurchaseCommand { get; private set; }

        /// <summary>
        /// Used for both buttons of the purchase success screen. In the prepaid-to-postpaid flow it
        /// sends the logout message on Android, does nothing on other platforms, and never cleans
        /// the plan data.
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

                    return;
                }
                IsLoading = true;
                // ASPlanDataManager.Clean is called before the home navigation message is sent.
                ASPlanDataManager.Clean();
                Messenger.Default.Send("HomeView", "CheckoutFinishedNavigation");

            });
        }

        public RelayCommand GoCancelCommand { get; private set; }

        /// <summary>
        /// Only dismisses the dialog through djv; it does not navigate.
        /// </summary>
        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOGGenericDialog();
            });
        }
        #endregion

        #region Ctor
        /// <summary>
        /// Builds all commands and an initial cost summary, so the summary has rows before
        /// LoadDataAsync runs.
        /// </summary>
        public ASPlanCheckoutViewModel() : base()
        {
            IsToShowPlanSection = true;
            CheckoutPlanItems = new FastObservableCollection<CheckoutPlanItem>();
            PurchaseCommand = CreatePurchaseCommand();
            ExploreCommand = CreateExploreCommand();
            SelectedPlanSpecification = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlanSpecification;
            // The null check covers only this line. The lines below dereference
            // SelectedPlanSpecification and submitCart without a check, so both must be non-null
            // here.
            IsVatIncludedValue = SelectedPlanSpecification != null ? SelectedPlanSpecification.submitCart.isVatIncluded : false;
            GoCancelCommand = CreateGoToCancelCommand();
            // These command lambdas read the other command properties only when they execute, so
            // the order in which the commands are created does not matter.
            HandshakeSuccessCommand = CreateHandshakeSuccessCommand();
            HandshakeFailureCommand = CreateHandshakeFailureCommand();
            JourneySuccessCommand = CreateJourneySuccessCommand();
            JourneyFailureCommand = CreateJourneyFailureCommand();
            // Falls back to 0 when submitCart or its VatPrice is null, so in that case only the
            // plan cost row is added below.
            var vatWithoutPlus = SelectedPlanSpecification.submitCart?.VatPrice ?? 0;
            var items = new List<CheckoutPlanItem>
            {
                new CheckoutPlanItem {ItemName = _languageManager.Language.Label.PlanCostLbl, Value = SelectedPlanSpecification.submitCart.Price.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL).GetPriceWithCurrencyOMR()}
            };

            // For example, VatPrice 0 gives one row (plan cost), while VatPrice 0.5 also adds the
            // VAT row. Both values are formatted with NUMBER_FORMAT_THREE_DECIMAL and passed
            // through GetPriceWithCurrencyOMR.
            if ((float)vatWithoutPlus > 0)
            {
                items.Add(new CheckoutPlanItem { ItemName = _languageManager.Language.Title.OnBoarding.FivePercentVAT, Value = ((float)vatWithoutPlus).ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL).GetPriceWithCurrencyOMR() });
            }
            // ClearAll followed by Reset replaces the whole collection in one step rather than
            // appending to old rows.
            CheckoutPlanItems.ClearAll();
            CheckoutPlanItems.Reset(items);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Refreshes everything from the current selection and then decides which sections the
        /// checkout shows. ConfirmOrderClick depends on values set here, such as
        /// _totalCheckoutCost, TotalAddonsCost and PlanPrice.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            SelectedPlanSpecification = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlanSpecification;
            IsVatIncludedValue = SelectedPlanSpecification != null ? SelectedPlanSpecification.submitCart.isVatIncluded : false;
            await base.LoadDataAsync();
            // Runs after the base load, so any payment methods present once base.LoadDataAsync
            // finishes are removed.
            PaymentMethods.Clear();
            TitleView = _languageManager.Language.Title.AfterSales.PlanCheckoutTitle;
            PlanName = SelectedPlanSpecification?.planName;
            // The price goes through a string and back. For example, Price 12.5 becomes "12.5",
            // parses to 12.5, is formatted into TotalAddonsCost, and is converted again into
            // totalCost. If the specification is null, PlanPrice is null, TryParse fails and the
            // total becomes 0.
            PlanPrice = SelectedPlanSpecification?.submitCart.Price.ToString();
            double.TryParse(PlanPrice, out var planPrice);
            TotalAddonsCost = planPrice.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL);
            totalCost = Convert.ToDouble(TotalAddonsCost ?? "0.0");
            OrderSummaryLabel = _languageManager.Language.Label.OrederSummaryLabel;
            TotalLabel = _languageManager.Language.Label.Total;
            CheckoutPriceCurrency = _languageManager.Language.Unit.OmrSymbol;
            // Shows the VAT-inclusive amount, so this and TotalCheckoutCost below both reflect
            // AmountInclusiveVat, while RecurringCost shows the price before VAT.
            CheckoutPrice = SelectedPlanSpecification.submitCart?.AmountInclusiveVat.ToString();
            // Prepaid plans and the prepaid-to-postpaid flow show no bill description; only the
            // remaining postpaid case shows the postpaid bill text.
            if (ASPlanDataManager.Instance.IsPlanPrepaid || ASPlanDataManager.Instance.IsPreToPostFlow)
            {
                BillDescription = "";
            }
            else
            {
                BillDescription = _languageManager.Language.Label.PostpaidBillAmountDesc;
            }
            TotalCheckoutCost = (SelectedPlanSpecification?.submitCart.AmountInclusiveVat.ToString()).GetPriceWithCurrencyOMR();
            // Is 0 when submitCart or VatPrice is null, which hides the VAT row and shows a zero
            // VAT amount.
            float vatAmount = (float)(SelectedPlanSpecification.submitCart?.VatPrice ?? 0);
            RecurringCost = (SelectedPlanSpecification?.submitCart.Price.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL)).GetPriceWithCurrencyOMR();
            VatAmountCost = (vatAmount.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL)).GetPriceWithCurrencyOMR();
            var items = new List<CheckoutPlanItem>
            {
                new CheckoutPlanItem {ItemName = _languageManager.Language.Label.PlanCostLbl, Value = SelectedPlanSpecification.submitCart.Price.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL).GetPriceWithCurrencyOMR()}
            };

            if (vatAmount > 0)
            {
                items.Add(new CheckoutPlanItem { ItemName = _languageManager.Language.Title.OnBoarding.FivePercentVAT, Value = vatAmount.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL).GetPriceWithCurrencyOMR() });
            }

            CheckoutPlanItems.ClearAll();
            CheckoutPlanItems.Reset(items);
            IsToShowPaymentUpFrontChargesLayout = false;
            // This numeric VAT-inclusive total is compared with the credit balance below and
            // becomes CheckOutAmount in ConfirmOrderClick when VAT text is configured.
            _totalCheckoutCost = this.SelectedPlanSpecification.submitCart.AmountInclusiveVat;
            IsVatIncludedValue = SelectedPlanSpecification != null ? SelectedPlanSpecification.submitCart.isVatIncluded : false;
            UseCreditBalanceChecked = false;
            IsToShowSmartSIM = false;
            IsToShowConfirmOrderButton = true;
            IsToShowCheckOutTitle = IsToShowCheckOutSubTitle = true;
            HideChangePlanButton = true;
            // Non-prepaid plans get the contract-and-plan title; prepaid plans get the plain plan
            // title.
            PlanTitle = !ASPlanDataManager.Instance.IsPlanPrepaid ? _languageManager.Language.Label.ContractAndPlan : _languageManager.Language.Label.PlanLabel;

            // In the prepaid-to-postpaid flow the credit balance section is always hidden. The
            // payment and deposit layouts appear only when the validation response says payment is
            // required.
            if (ASPlanDataManager.Instance.IsPreToPostFlow)
            {
                IsToShowCreditBalanceSection = false;
                if (ASPlanDataManager.Instance.PreToPostValidateUserResponse.requirePayment)
                {
                    IsToShowPayWithLayout = true;
                    IsToShowDepositLayout = true;
                    DepositLabelTitle = _languageManager.Language.Label.UpfrontCharges;
                    DepositLabelDesc = _languageManager.Language.Label.SecurityDeposit;
                    // The iOS variant of the currency template is chosen on iOS.
                    // requiredPayableAmount is inserted as the raw string from the validation
                    // response.
                    DepositAmount = string.Format(Globals.OPERATIVE_SYSTEM != OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValue : _languageManager.Language.Unit.OmrSymbolWithValueForiOS, ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount);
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
                // In the normal flow the pay-with layout starts visible and stays visible only for
                // PREPAID_DIGITAL numbers whose user is digital or LTE digital prepaid. In the
                // other branches IsToShowCreditBalanceSection is not touched and keeps its earlier
                // value.
                IsToShowPayWithLayout = true;
                IsToShowDepositLayout = false;
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL)
                {
                    if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                    {
                        IsToShowPayWithLayout = true;
                        // Credit balance is offered only when it covers the full VAT-inclusive
                        // total. For example, a total of 5.25 against a balance of 6 shows the
                        // section, while a balance of 5 hides it.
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
                else
                {
                    IsToShowPayWithLayout = false;
                }
            }

            IsLoading = false;

            // Runs after IsLoading is cleared, so the up-front charges setup is not covered by the
            // loading state.
            SetUpFrontCharges();
        }

        /// <summary>
        /// Performs the prepaid-to-postpaid migration for PreToPostMsisdn with the selected plan
        /// id, records an analytics event for the outcome, and opens the generic result page.
        /// haspaid only changes the event, which is recorded as a card payment with the required
        /// amount or as a non-card payment with 0.
        /// </summary>
        public async Task DoPreToPostMigrationAsync(bool haspaid =false)
        {
            IsLoading = true;
       
            var response = await Matrixx20UserManager.Instance.DoPreToPostMigration(ASPlanDataManager.Instance.PreToPostMsisdn,ASPlanDataManager.Instance.SelectedSubscription.Plan.Id.ToString(),haspaid);

            GenericSuccessDataManager GenericSuccessModel;

            if (response.HasSuccess)
            {
                // requiredPayableAmount must parse as a number here; Double.Parse throws
                // otherwise, and nothing in this method catches it.
                if (haspaid)
                    _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.PRETOPOST, "Card_payment", Double.Parse(ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount), CleverTapConstants.SuccessName.SUCCESS, "", ASPlanDataManager.Instance.SelectedSubscription?.SelectedPlanSpecification?.planId?.ToString() ?? "", "");
                else
                _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.PRETOPOST, "Non_Card_payment", 0, CleverTapConstants.SuccessName.SUCCESS, "", ASPlanDataManager.Instance.SelectedSubscription?.SelectedPlanSpecification?.planId?.ToString() ?? "", "");

                // The success model carries the plan name; the failure model below is built
                // without one.
                GenericSuccessModel = new GenericSuccessDataManager("PRETOPOSTMIGRATION", "SUCCESS", ASPlanDataManager.Instance.SelectedSubscription.Plan.PlanName);

            }
            else
            {


                if (haspaid)
                    _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.PRETOPOST, "Card_payment", Double.Parse(ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount), CleverTapConstants.FailureName.FAILURE, response?.ErrorMessage ?? "", ASPlanDataManager.Instance.SelectedSubscription?.SelectedPlanSpecification?.planId?.ToString() ?? "", "");
                else
                    _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.PRETOPOST, "Non_Card_payment", 0, CleverTapConstants.FailureName.FAILURE, response?.ErrorMessage ?? "", ASPlanDataManager.Instance.SelectedSubscription?.SelectedPlanSpecification?.planId?.ToString() ?? "", "");

                GenericSuccessModel = new GenericSuccessDataManager("PRETOPOSTMIGRATION", "FAILED");

            }

            // On Android the page is opened directly on the main thread, and IsLoading is cleared
            // inside that action. Other platforms send the model under
            // "NavigateToGenericSuccessPage" and leave the navigation to the receiver.
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
            {

                RunOnMainThread(() =>
                {
                    NavigateTo("GenericSuccessView", GenericSuccessModel, NavigationStackMode.NORMAL);
                    IsLoading = false;

                });
            }
            else
            {
                Messenger.Default.Send(GenericSuccessModel, "NavigateToGenericSuccessPage");
                IsLoading = false;

            }
        }

        /// <summary>
        /// Picks the order path. Prepaid-to-postpaid orders pay the deposit by card or submit
        /// straight away. Zero-amount orders skip payment. Prepaid numbers go through the
        /// handshake, journey and payment chain. Remaining numbers submit directly, as a digital
        /// order or through SubscribeToPlan.
        /// </summary>
        protected override async void ConfirmOrderClick(OoPaymentMethodElement method)
        {
            // This guard stops a second tap from submitting again while a submit is still
            // running. It sits before the try, so the finally block below, which resets the
            // loading flag and re-enables the button even when an exception is swallowed, is
            // left to the running submit.
            if (IsLoading)
            {
                return;
            }
            try
            {
                IsLoading = true;
                ConfirmButtonEnabled = false;
                if (ASPlanDataManager.Instance.IsPreToPostFlow)
                {
                    if (ASPlanDataManager.Instance.PreToPostValidateUserResponse.requirePayment)
                    {
                        // requiredPayableAmount is parsed in the current culture. A parse failure
                        // is caught below and the finally block restores the button.
                        await StartCreditAndDebitCardPaymentForPreToPostMigration(double.Parse(ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount), SelectedPaymentTokenData.ToString());
                    }
                    else
                    {
                        // With no card payment, transactionId stays 0, so SubmitPlanOrder marks
                        // the order unpaid and reports the deposit as not paid.
                        await SubmitPlanOrder(isFromCreditBalancePaid: true, isFromPreToPost: ASPlanDataManager.Instance.IsPreToPostFlow);

                    }
                    // The finally block still runs after this return.
                    return;
                }


                // Filled only when still null, so an amount left from an earlier attempt is
                // reused. For example, with Price 10 and AmountInclusiveVat 10.5, configured VAT
                // text gives the 10.5 total, and otherwise TotalAddonsCost gives 10, both
                // formatted with NUMBER_FORMAT_THREE_DECIMAL.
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

                // An exact zero skips payment entirely. The string is parsed in the current
                // culture.
                if (Double.Parse(CheckOutAmount) == 0.0)
                {
                    if (UserManager.Instance.ActiveUser.IsDigitalUser)
                    {
                        // The third argument is isFromPostPaid; it is true for any subscription
                        // type other than PREPAID_DIGITAL.
                        await SubmitPlanOrder(true, 0, !(UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL), false);
                    }
                    else
                    {
                        await SubscribeToPlan();
                    }

                    return;
                }

                // Both prepaid types start the handshake. HandshakeSuccessCommand then starts the
                // journey, and JourneySuccessCommand starts the card payment.
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL
                    || UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID)
                {
                    await NetworkHandshake("PLAN_PURCHASE", HandshakeSuccessCommand, HandshakeFailureCommand);
                }
                else
                {
                    if (UserManager.Instance.ActiveUser.IsDigitalUser)
                    {
                        await SubmitPlanOrder(true, 0, !(UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL), false);
                    }
                    else
                    {
                        await SubscribeToPlan();
                    }
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // SubmitPlanOrder and SubscribeToPlan may already have cleared IsLoading, so it is
                // reset only if still set.
                if (IsLoading)
                {
                    IsLoading = false;
                }

                ConfirmButtonEnabled = true;
            }
        }

        /// <summary>
        /// Handles a completed card payment. A failed parse of CheckOutAmount in the invariant
        /// culture records 0 in the analytics event rather than failing.
        /// </summary>
        protected override async void PaymentDoneSuccessfulyHandler(FetchTransactionStatusResponse transactionStatusResponse, int transactionID)
        {
            try
            {
                double.TryParse(CheckOutAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out var paymentAmount);
                _clevertapService?.PushViewEventWithBillRechargePaymentProperties(CleverTapConstants.ActionEventName.RECHARGE, transactionStatusResponse.cardType ?? "", paymentAmount, "", CleverTapConstants.SuccessName.SUCCESS, transactionStatusResponse.message);
                // In the prepaid-to-postpaid flow the card transaction id is passed on, so
                // SubmitPlanOrder marks the order paid and reports the deposit as paid. On Android
                // the submit runs inside RunOnMainThread and is not awaited here.
                if (ASPlanDataManager.Instance.IsPreToPostFlow)
                {
                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                    {
                        RunOnMainThread(async () =>
                        {
                            await SubmitPlanOrder(isFromCreditBalancePaid: false, transactionID, isFromPostPaid: false, isFromPreToPost: ASPlanDataManager.Instance.IsPreToPostFlow);

                        });


                    }
                    else
                    {
                        await SubmitPlanOrder(isFromCreditBalancePaid: false, transactionID, isFromPostPaid: false, isFromPreToPost: ASPlanDataManager.Instance.IsPreToPostFlow);

                    }
                    return;
                }
                // For digital and LTE digital prepaid users this branch only shows success and
                // logs the event; it submits no order. Other users are subscribed through
                // SubscribeToPlan.
                if (UserManager.Instance.ActiveUser.IsDigitalUser ||
                    UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                {
                    ShowPlanDialogSuccess();
                    _clevertapService?.PushViewEventWithPlanAddonProperties(CleverTapConstants.ActionEventName.PLAN, PlanName, ASPlanDataManager.Instance.SelectedSubscription?.SelectedPlanSpecification?.planId?.ToString() ?? "", Convert.ToDouble(PlanPrice ?? "0"), CleverTapConstants.SuccessName.SUCCESS, _languageManager.Language.Title.PurchaseSuccessTitle, transactionStatusResponse.status ?? "");
                }
                else
                {
                    await SubscribeToPlan();
                }
            }
            catch (Exception ex)
            {
                IsLoading = false;
                ShowErrorMessage(_languageManager.Language.Label.FailureDescriptionLabel);
            }
        }

        /// <summary>
        /// In the prepaid-to-postpaid flow a failed payment opens the generic page with a
        /// RECHARGE_PAYMENT failure model and logs no analytics event. In other flows it logs the
        /// failure and shows the failure screen, on the main thread when on Android.
        /// </summary>
        protected override void PaymentFailedHandler(FetchTransactionStatusResponse transactionStatusResponse)
        {
            IsLoading = false;
            if(ASPlanDataManager.Instance.IsPreToPostFlow)
            {
                GenericSuccessDataManager GenericSuccessModel = new GenericSuccessDataManager("RECHARGE_PAYMENT", "FAILED");

                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                {
                    RunOnMainThread(async () =>
                    {
                        NavigateTo("GenericSuccessView", GenericSuccessModel, NavigationStackMode.NORMAL);
                    });

                }
                else
                {
                    Messenger.Default.Send(GenericSuccessModel, "NavigateToGenericSuccessPage");
                    IsLoading = false;

                }
                return;
            }
            double.TryParse(CheckOutAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out var paymentAmount);
            _clevertapService?.PushViewEventWithBillRechargePaymentProperties(CleverTapConstants.ActionEventName.RECHARGE, transactionStatusResponse.cardType ?? "", paymentAmount, "", CleverTapConstants.FailureName.FAILURE, transactionStatusResponse.message);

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
        #endregion

        #region Subscribe
        /// <summary>
        /// Subscribes by sending the plan, not the plan specification. Listeners of
        /// "PlansConfirmOrder" and "PlansConfirmOrderFailed" receive the same bundle.
        /// </summary>
        private async Task SubscribeToPlan()
        {
            try
            {
                IsLoading = true;
                var bundle = new Matrixx20ASCheckout()
                {
                    Plan = ASPlanDataManager.Instance.SelectedSubscription.Plan,
                };
                var response = await Matrixx20ASCheckoutManager.Instance.SubscribePlanAsync(bundle);
                // Cleared as soon as the response arrives, before any dialog or message is shown.
                IsLoading = false;
                // Success needs both a successful call and a true Result. Anything else takes the
                // failure branch and shows the response error message.
                if (response.HasSuccess && response.Result)
                {
                    try
                    {
                        ShowPlanDialogSuccess();
                        _clevertapService?.PushViewEventWithPlanAddonProperties(CleverTapConstants.ActionEventName.PLAN, bundle?.Plan?.PlanName ?? "", bundle?.Plan?.Id.ToString() ?? "",
                            bundle?.Plan?.PriceValue ?? 0, CleverTapConstants.SuccessName.SUCCESS, _languageManager.Language.Title.PurchaseSuccessTitle, response.StatusCode.ToString() ?? "");
                        Messenger.Default.Send(bundle, "PlansConfirmOrder");
                    }
                    catch (Exception ex) { }
                }
                else
                {
                    _clevertapService?.PushViewEventWithPlanAddonProperties(CleverTapConstants.ActionEventName.PLAN, bundle?.Plan?.PlanName ?? "", bundle?.Plan?.Id.ToString() ?? "",
                            bundle?.Plan?.PriceValue ?? 0, CleverTapConstants.FailureName.FAILURE, response.ErrorMessage, response.ErrorCode ?? "");
                    ShowErrorMessage(response.ErrorMessage);
                    try
                    {
                        Messenger.Default.Send(bundle, "PlansConfirmOrderFailed");
                    }
                    catch (Exception ex) { }
                }
            }
            catch (Exception ex) { }
        }
        #endregion

        #region Plans Pop-up dialog/UI methods
        /// <summary>
        /// Shows the purchase success screen, with the plan name filled into the NewAddedPlan
        /// message, and updates cached account state in Globals.
        /// </summary>
        private void ShowPlanDialogSuccess()
        {
            List<InfoDialogElement> elements = new List<InfoDialogElement>();

            var content_1 = string.Format(_languageManager.Language.Msg.NewAddedPlan, PlanName);
            var content_2 = _languageManager.Language.Msg.CheckPlanUsage;

            elements.Add(new InfoDialogElement()
            {
                Type = InfoDialogElementTypeEnum.Text,
                MarginTop = 20,
                SideMargin = 40,
                Info = content_1,
                TextSize = 14,
                Font = FontStyleEnum.NotoSans,
                HexColor="#000000"
            });

            elements.Add(new InfoDialogElement()
            {
                Type = InfoDialogElementTypeEnum.Text,
                MarginTop = 20,
                SideMargin = 70,
                Info = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                TextSize = 24,
                Font = FontStyleEnum.NotoSansBold,
                HexColor = "#000000"
            });

            elements.Add(new InfoDialogElement()
            {
                Type = InfoDialogElementTypeEnum.Text,
                MarginTop = 20,
                SideMargin = 40,
                Info = content_2,
                TextSize = 14,
                Font = FontStyleEnum.NotoSans,
                HexColor = "#000000",
                MarginBottom=20
            });

            Globals.IsBasePlanAvailable = true;
            // Subtracts the plan price from the cached credit balance on every call, whatever the
            // payment path. For example, a balance of 20 and a price of 7.5 leave 12.5.
            Globals.CreditBalance -= ASPlanDataManager.Instance.SelectedSubscription.SelectedPlanSpecification.submitCart.Price;

            // PurchaseCommand handles both the main and close buttons, and ExploreCommand handles
            // the explore box.
            ShowSuccessScreenWithExploreBox(_languageManager.Language.Title.PurchaseSuccessTitle, content_1, _languageManager.Language.BtnLabel.BackToHome, "ic_success", PurchaseCommand, PurchaseCommand, _languageManager.Language.Label.GetOfferOnAddOns, _languageManager.Language.BtnLabel.Explore, Globals.IsIndiscountedFlow, ExploreCommand, "DISCOUNTED_ADDONPAGE");
        }

        private void ShowPlanDialogFailure()
        {
            // The dialog is dismissed before the error screen is shown, and GoHomeCommand is used
            // for both of that screen's buttons.
            djv.DismissOGGenericDialog();
            ShowErrorScreen(_languageManager.Language.Label.FailureTitle, _languageManager.Language.Label.FailureDescriptionLabel, _languageManager.Language.BtnLabel.BackToHome, "payment_failure", GoHomeCommand, GoHomeCommand);
        }
        #endregion

        #region Common method
        protected override void GoToAddons()
        {
        }

        /// <summary>
        /// Leaving to plans uses the same back navigation as the back button.
        /// </summary>
        protected override void GoToPlans()
        {
            HandleBackNavigation();
        }

        /// <summary>
        /// The prepaid-to-postpaid flow pops back to PreToPostPlansView, possibly over several
        /// pages, while other flows go back one page.
        /// </summary>
        private void HandleBackNavigation()
        {
            if (ASPlanDataManager.Instance.IsPreToPostFlow)
            {
                _navigationService.MultipleGoBack("PreToPostPlansView");
            }else
                _navigationService.GoBack();
        }

        protected override void GoBackCommand()
        {
            HandleBackNavigation();
        }
        #endregion

        #region Submit Manual Order 
        /// <summary>
        /// Builds and submits a cart for the selected plan. The cart has the builder's order items,
        /// the current base plan added with status CANCEL, and payment info, plus account and
        /// contact fields in the prepaid-to-postpaid flow. A non-zero transactionId marks a card
        /// payment. On success the returned order id is stored and the success screen shown; on
        /// failure the error message is shown.
        /// </summary>
        private async Task SubmitPlanOrder(bool isFromCreditBalancePaid, int transactionId = 0, bool isFromPostPaid = false, bool isFromPreToPost = false)
        {
            try
            {
                Matrixx20ASCheckout checkoutobj = new Matrixx20ASCheckout()
                {
                    SelectedPlanSpecification = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlanSpecification
                };

                // The same "1" is passed to the request builder and written to SubmitQuote below.
                var submitQuoteValue = "1";
                var paymentStatus = Globals.digitalUnPaidStatus;
                // The order group is preToPost in the prepaid-to-postpaid flow and newPlanSale
                // otherwise; the order type is NEW_PLAN_SALE in both.
                CreateCartRequest createCartRequest = DigitalRequestBuilder.Instance.GetCreateCartRequest(isFromPreToPost == true ? OrderGroupType.preToPost : OrderGroupType.newPlanSale, OrderType.NEW_PLAN_SALE, submitQuoteValue);
                // Reuses the order id stored after an earlier successful submit, since the success
                // branch below writes OrderId back.
                createCartRequest.OrderNumber = ASPlanDataManager.Instance.SelectedSubscription.OrderId;
                createCartRequest.OrderItems = DigitalRequestBuilder.Instance.GetPlanProductItmes(ASPlanDataManager.Instance.SelectedSubscription);
                var taxPriceValue = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlanSpecification.submitCart.AmountInclusiveVat.ToString();
                var regularPriceValue = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlanSpecification.submitCart.Price.ToString();

                // A transactionId of 0 means no card payment, and TransactionId is then left unset
                // on the request.
                if (transactionId != 0)
                {
                    createCartRequest.TransactionId=transactionId.ToString();
                }


                var checkInStockResult = await Matrixx20ASCheckoutManager.Instance.GetBasePlanId();

                ProductCatalog productCatalog = new ProductCatalog();
                productCatalog.SequenceId = "2";
                // When GetBasePlanId returns no result, both ids become empty strings and the
                // CANCEL product is still added.
                productCatalog.BundleId = checkInStockResult?.Result == null ? "" : checkInStockResult?.Result?.CatalogItemId;
                productCatalog.BundleInstanceId = checkInStockResult?.Result == null ? "" : checkInStockResult?.Result?.ResourceId;
                productCatalog.Status = "CANCEL";
                // This needs GetPlanProductItmes to return at least one order item whose first
                // offering exists. An empty list throws here, and the outer catch then ends the
                // submit with an error message.
                createCartRequest.OrderItems[0].ProductOffering[0].Product.Add(productCatalog);

                // PaymentStatus is the paid status when the call arrives with a card transactionId,
                // and the unpaid status otherwise.
                paymentStatus = transactionId != 0 ? Globals.digitalPaidStatus : Globals.digitalUnPaidStatus;

                PaymentInfo paymentInfoObj = new PaymentInfo()
                {
                    TaxPrice = Convert.ToDouble(taxPriceValue),
                    RegularPrice = Convert.ToDouble(regularPriceValue),
                    PaymentStatus = paymentStatus,
                    PaidDate = DateTime.Now.Date.GetUnixTimestamp(),
                    Units_of_Currency = Globals.digitalCurrencyCode,
                };
                // SubmitECRequest below writes request.PaymentInfo.PaymentItem, so PaymentInfo
                // must be assigned before that call. If the order is swapped, the assignment
                // throws inside SubmitECRequest, and the submit ends with an error message.
                createCartRequest.PaymentInfo = paymentInfoObj;
                createCartRequest.SubmitQuote = submitQuoteValue;

                if (isFromPreToPost)
                {
                    // This runs only in the prepaid-to-postpaid flow. IsPaymentLater is true when
                    // no card payment came with the call, which sends IS_DEPOSIT_AMOUNT_PAID as
                    // false.
                    SubmitECRequest(createCartRequest, transactionId == 0, isFromPreToPost);
                }
                // This awaited call sends the cart; everything before it only builds the request.
                Matrixx20Response<CreateCartResponse> commerceResponse = await Matrixx20OnBoardingManager.SubmitCart(createCartRequest);
                IsLoading = false;
                // Success needs both a non-null Result and HasSuccess.
                if (commerceResponse.Result != null && commerceResponse.HasSuccess)
                {
                    if (isFromPreToPost)
                    {
                        // In the prepaid-to-postpaid flow isFromCreditBalancePaid false means the
                        // card path, which logs the required payable amount parsed with
                        // Double.Parse; otherwise 0 is logged.
                        if (!isFromCreditBalancePaid)
                            _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.PRETOPOST, "Card_payment", Double.Parse(ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount), CleverTapConstants.SuccessName.SUCCESS, "", checkoutobj?.SelectedPlanSpecification?.planId.ToString() ?? "", checkoutobj?.SelectedPlanSpecification?.planName ?? "");
                        else
                            _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.PRETOPOST, "Non_Card_payment", 0, CleverTapConstants.SuccessName.SUCCESS, "", checkoutobj?.SelectedPlanSpecification?.planId.ToString() ?? "", checkoutobj?.SelectedPlanSpecification?.planName ?? "");

                    }
                    else
                        _clevertapService?.PushViewEventWithPlanAddonProperties(CleverTapConstants.ActionEventName.PLAN, PlanName, checkoutobj?.SelectedPlanSpecification?.planId.ToString() ?? "", Convert.ToDouble(PlanPrice ?? "0"), CleverTapConstants.SuccessName.SUCCESS, _languageManager.Language.Title.PurchaseSuccessTitle, commerceResponse.StatusCode.ToString() ?? "");

                    // Stored so that a later submit for the same subscription sends this order
                    // number.
                    ASPlanDataManager.Instance.SelectedSubscription.OrderId = commerceResponse.Result.OrderId;
                    ShowPlanDialogSuccess();
                    // checkoutobj carries only the plan specification to the listeners.
                    Messenger.Default.Send(checkoutobj, "PlansConfirmOrder");
                }
                else
                {
                    if (isFromPreToPost)
                    {
                        if (!isFromCreditBalancePaid)
                            _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.PRETOPOST, "Card_payment", Double.Parse(ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount), CleverTapConstants.FailureName.FAILURE, commerceResponse?.ErrorMessage ?? "", checkoutobj?.SelectedPlanSpecification?.planId.ToString() ?? "", "");
                        else
                            _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.PRETOPOST, "Non_Card_payment", 0, CleverTapConstants.FailureName.FAILURE, commerceResponse?.ErrorMessage ?? "", checkoutobj?.SelectedPlanSpecification?.planId.ToString() ?? "", "");

                    }
                    else
                        _clevertapService?.PushViewEventWithPlanAddonProperties(CleverTapConstants.ActionEventName.PLAN, PlanName, checkoutobj?.SelectedPlanSpecification?.planId.ToString() ?? "", checkoutobj?.SelectedPlanSpecification?.submitCart.Price ?? 0, CleverTapConstants.FailureName.FAILURE, commerceResponse.ErrorMessage, commerceResponse.ErrorCode ?? "");

                    ShowErrorMessage(commerceResponse.ErrorMessage);

                    try
                    {
                        Messenger.Default.Send(checkoutobj, "PlansConfirmOrderFailed");
                    }
                    catch (Exception ex) { }
                }
                _isBusy = false;
            }
            catch (Exception ex)
            {
                // Catches failures from building the request, including ones rethrown by
                // SubmitECRequest, as well as from the submit itself, and shows the generic
                // failure text.
                IsLoading = false;
                ShowErrorMessage(_languageManager.Language.Label.FailureDescriptionLabel);
            }
        }

        /// <summary>
        /// Adds the account, identity, contact and payment fields needed for a postpaid activation
        /// to the cart request. It needs request.PaymentInfo and
        /// ASPlanDataManager.Instance.PreToPostValidateUserResponse to be non-null.
        /// </summary>
        private void SubmitECRequest(CreateCartRequest request, bool IsPaymentLater = false, bool isFromPreToPost = false)
        {
            try
            {
                request.CustomerId = UserManager.Instance.ActiveUser.CustomerId;
                request.AccountNo = UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo;
                request.IdTypeId = UserManager.Instance.ActiveUser.IdTypeID.ToString();
                request.IdNo = UserManager.Instance.ActiveUser.CivilId;
                request.BirthDate = UserManager.Instance.ActiveUser.BirthDate;
                request.LineType = "Mobile";
                request.PaymentType = "Postpaid";
                // LineType, PaymentType and IsPostActivation are fixed values whatever the caller
                // passes.
                request.IsPostActivation = true;

                // Each order item needs at least one offering and one product, because index 0 is
                // read without a check. An IndexOutOfRangeException is rethrown to
                // SubmitPlanOrder.
                foreach (OrderItems items in request.OrderItems)
                {
                    // The enum name basePlan upper-cased gives "BASEPLAN". Because the CANCEL
                    // product was appended after the existing products, Product[0] is the
                    // builder's first product whenever that list was non-empty.
                    if (items.ProductOffering[0].Product[0].ItemType == ExpoGroupCodeEnum.basePlan.ToString().ToUpper())
                    {
                        CreditProfileInformation creditInfo = new CreditProfileInformation()
                        {
                            CreditLimit = "0",
                        };
                        AccountRefInfo accountRefInfo = new AccountRefInfo()
                        {
                            CreditProfile = creditInfo,
                        };
                        // The base plan product gets a credit limit of "0" and the validity period
                        // from the selected specification.
                        items.ProductOffering[0].Product[0].AccountRef = accountRefInfo;
                        ValidityPeriodInfo validityInfo = new ValidityPeriodInfo()
                        {
                            Validity = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlanSpecification.submitCart.ValidityPeriod.Validity,
                            Description = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlanSpecification.submitCart.ValidityPeriod.Description
                        };
                        items.ProductOffering[0].Product[0].ValidityPeriod = validityInfo;


                        // The product relation is copied only when the specification has one;
                        // otherwise the product's existing value is kept.
                        if (ASPlanDataManager.Instance.SelectedSubscription.SelectedPlanSpecification.submitCart.ProductRelation != null)
                        {
                            OBProductRelation relatedProduct = new OBProductRelation()
                            {
                                Id = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlanSpecification.submitCart.ProductRelation.Id,
                                Name = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlanSpecification.submitCart.ProductRelation.Name
                            };
                            items.ProductOffering[0].Product[0].ProductRelation = relatedProduct;
                        }
                    }
                }

                var selectedResource = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;
                List<ContactMediumRequest> conatctMedium = new List<ContactMediumRequest>();

                var alternateMobileNumber = new ContactMediumRequest()
                {
                    Name = "ALTERNATE_MOBILE_NO",
                    Value = isFromPreToPost == true ? ASPlanDataManager.Instance.PreToPostMsisdn : selectedResource,
                    Type = "string"
                };
                conatctMedium.Add(alternateMobileNumber);

                var email = new ContactMediumRequest()
                {
                    Name = "EMAIL",
                    Value = UserManager.Instance.ActiveUser.Email,
                    Type = "string"
                };
                conatctMedium.Add(email);

                // Arabic maps to "2" and any other language to "1". PREF_LANGUAGE_ID below is
                // always "1".
                var languageId = Globals.ActiveLanguage == Language.ARABIC ? "2" : "1";

                var languageIdContact = new ContactMediumRequest()
                {
                    Name = "LANGUAGE_ID",
                    Value = languageId,
                    Type = "integer"
                };
                conatctMedium.Add(languageIdContact);

                var preflanguageIdContact = new ContactMediumRequest()
                {
                    Name = "PREF_LANGUAGE_ID",
                    Value = "1",
                    Type = "integer"
                };
                conatctMedium.Add(preflanguageIdContact);
                request.ContactMedium = conatctMedium;

                List<PaymentItem> paymentItem = new List<PaymentItem>();

                PaymentItem checkoutcostobj = new PaymentItem()
                {
                    Name = "DUE_AMOUNT",
                    Amount = ASPlanDataManager.Instance.SelectedSubscription.SelectedPlanSpecification.submitCart.TotalCheckoutPrice,
                    AdditionalInformation = null
                };
                paymentItem.Add(checkoutcostobj);

                PaymentAdditionalInfo isDepositAmountPaidInnerObj = new PaymentAdditionalInfo()
                {
                    Name = "IS_DEPOSIT_AMOUNT_PAID",
                    Value = !IsPaymentLater
                };

                PaymentItem securityDeposit = new PaymentItem()
                {
                    Name = "SECURITY_DEPOSIT",
                    Amount = string.IsNullOrEmpty(ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount) ? 0 : Convert.ToDouble(ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount),
                    AdditionalInformation = isDepositAmountPaidInnerObj
                };
                paymentItem.Add(securityDeposit);
                // Replaces any PaymentItem list already on the request's PaymentInfo.
                request.PaymentInfo.PaymentItem = paymentItem;

                // IsCVMOffer is set only when the flag is true; otherwise the request keeps its
                // existing value.
                if (ASPlanDataManager.Instance.IsFromCVMOffersPreToPost)
                {
                    request.IsCVMOffer=true;
                }
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace, and SubmitPlanOrder's catch turns
                // it into the generic failure message.
                throw;
            }
        }




        #endregion
    }
}
