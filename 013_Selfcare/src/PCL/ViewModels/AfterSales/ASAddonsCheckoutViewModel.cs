/*
 * Runs the checkout screen for buying add-ons after sale. It reads the chosen add-ons from the
 * shared ASAddonsDataManager.Instance.Addons list, totals their price, VAT and checkout amounts
 * into fields, and decides which sections of the screen show for the line's subscription type.
 * Confirming runs a chain of callbacks: ConfirmOrderClick starts a network handshake,
 * HandshakeSuccessCommand starts the "ADDON_PURCHASE" journey, and JourneySuccessCommand picks the
 * route. A zero amount goes to SubmitAddonOrder for digital users or to SubscribeToBundle for
 * others. A non-zero amount on a prepaid line goes to card payment, whose result returns through
 * PaymentDoneSuccessfulyHandler or PaymentFailedHandler. Several endings clear the shared add-on
 * list, so its contents are always read for analytics before the clear.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.AfterSales;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Digital;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.Utils.Improvements;
using Environment = System.Environment;


namespace Selfcare.PCL.ViewModels.AfterSales
{
    /// <summary>
    /// Checkout view model for add-ons. The cart it works on is the ASAddonsDataManager singleton
    /// list, exposed both as SelectedAddons and as the Addons collection that LoadDataAsync copies
    /// from it.
    /// </summary>
    public class ASAddonsCheckoutViewModel : BaseASCheckoutViewModel
    {
        protected bool fromAddOnRemove;
        /// <summary>
        /// Reads the shared data manager list on every access, so it sees any clear done by the
        /// purchase handlers below.
        /// </summary>
        public override List<Matrixx20UnsubscribedAddon> SelectedAddons => ASAddonsDataManager.Instance.Addons;
        /// <summary>
        /// Builds every command once, up front, because later commands are passed as callbacks into
        /// earlier ones (the handshake commands start the journey with the journey commands), so
        /// all must exist before ConfirmOrderClick can run.
        /// </summary>
        public ASAddonsCheckoutViewModel()
        {
            PurchaseCommand = CreatePurchaseCommand();
            ExploreCommand = CreateExploreCommand();
            JourneySuccessCommand = CreateJourneySuccessCommand();
            JourneyFailureCommand = CreateJourneyFailureCommand();
            HandshakeSuccessCommand = CreateHandshakeSuccessCommand();
            HandshakeFailureCommand = CreateHandshakeFailureCommand();
            GoPayBillCommand = CreatePayBillCommand();
        }

        /// <summary>
        /// Prepares the screen from the shared add-on list. The running totals are zeroed right
        /// before AddonsTotalCalculation because that method adds onto them rather than assigning.
        /// Credit-balance visibility is decided after the totals because it compares
        /// _totalCheckoutCost with Globals.CreditBalance.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.ADDONS_CHECKOUT);
            IsToShowTermsAndConditionsSection = false;
            TitleView = _languageManager.Language.Title.AfterSales.AddonsCheckoutTitle;
            // A null shared list leaves the screen with an empty collection, which then hides the
            // confirm button and the add-on list through the Count > 0 checks below.
            if (ASAddonsDataManager.Instance.Addons != null)
            {
                Addons.Reset(ASAddonsDataManager.Instance.Addons);
            }
            else
            {
                Addons.Clear();
            }
            // The label's format string receives the number of add-ons, so two chosen add-ons fill
            // its placeholder with 2.
            AddonsLabel = string.Format(_languageManager.Language.Label.AddonsLabel, Addons.Count);
            IsToShowAddonsSection = true;
            // Prepaid digital lines see the saved-card section, while the payment info and
            // up-front charge layouts are shown only for every other subscription type.
            IsToShowSavedCardSection = UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL;
            IsToShowPaymentInfoContainerSection = !(UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL);
            IsToShowCheckOutTitle = IsToShowCheckOutSubTitle = true;
            // The confirm button, the list and its enabled state all depend on at least one add-on
            // being present.
            IsToShowConfirmOrderButton = IsToShowAddonsList = ConfirmButtonEnabled = Addons.Count > 0;
            IsToShowSelectPaymentMethodSection = PaymentMethods.Count > 0;
            IsToShowPaymentUpFrontChargesLayout = !(UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL);
            IsToShowCheckOutTitle = IsToShowCheckOutSubTitle = true;
            // Totals must be zero before AddonsTotalCalculation adds to them. CheckOutAmount is
            // set to null so that JourneySuccessCommand computes it again from the fresh totals.
            totalCost = 0.0;
            totalVatCost = 0;
            _totalCheckoutCost = 0.0;
            CheckOutAmount = null;
            AddonsTotalCalculation();
            AddAddonsButtonText = _languageManager.Language.BtnLabel.AddMore;
            TermsAndConditionsChecked = true;
            UseCreditBalanceChecked = false;
            // The deposit layout appears only in the pre-to-post flow and only when its
            // validate-user response says payment is required; in every other case it is hidden.
            if (ASPlanDataManager.Instance.IsPreToPostFlow)
            {
                if (ASPlanDataManager.Instance.PreToPostValidateUserResponse.requirePayment)
                {
                    IsToShowDepositLayout = true;
                }
                else
                {
                    IsToShowDepositLayout = false;
                }
            }
            else
            {
                IsToShowDepositLayout = false;
            }
            // Only digital or LTE digital prepaid users on a PREPAID_DIGITAL line get a
            // credit-balance decision. For example, a total of 2.000 against a balance of 5.000
            // shows the section, while 6.000 hides it. Other users keep whatever value the flag
            // already had.
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL)
            {
                if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                {
                    if (_totalCheckoutCost <= Globals.CreditBalance)
                    {
                        IsToShowCreditBalanceSection = true;
                    }
                    else
                    {
                        IsToShowCreditBalanceSection = false;
                    }
                }
            }

            SetUpFrontCharges();

            // Add-on names and their periods are joined with " | " in list order, so two add-ons
            // give strings such as "A | B" and "Monthly | Weekly" for the screen-viewed event.
            var addonsItems = string.Join(" | ",
                              ASAddonsDataManager.Instance.Addons.Select(o => o.Name));
            var periodItems = string.Join(" | ",
                          ASAddonsDataManager.Instance.Addons.Select(o => o.SelectedAddonType.ToString()));
            LogScreenViewedEvent(addonsItems, periodItems);
        }

        /// <summary>
        /// Adds each add-on's price, VAT and total checkout price onto totalCost, totalVatCost and
        /// _totalCheckoutCost, then formats them for display. It assigns nothing first, so a caller
        /// has to zero the three fields beforehand, as LoadDataAsync does. For example, prices of
        /// 1.5 and 2.25 give totalCost 3.75.
        /// </summary>
        public void AddonsTotalCalculation()
        {
            Addons.ForEach(addon =>
            {
                totalCost += addon.PriceAmountValue;
            });
            // TotalAddonsCost is rounded to three places before formatting. It is also the
            // fallback checkout amount in JourneySuccessCommand.
            TotalAddonsCost = Math.Round(totalCost, 3).ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL);
            RecurringCost = GeneralUtils.GetPriceWithCurrencyOMR(totalCost.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));
            Addons.ForEach(addon =>
            {
                totalVatCost += addon.VatPriceValue;
            });
            Addons.ForEach(addon =>
            {
                _totalCheckoutCost += addon.TotalCheckoutPriceValue;
            });
            // VAT and grand total are formatted with the same three-decimal format and passed
            // through the currency helper for display.
            VatAmountCost = GeneralUtils.GetPriceWithCurrencyOMR(totalVatCost.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));
            TotalCheckoutCost = GeneralUtils.GetPriceWithCurrencyOMR(_totalCheckoutCost.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));
        }

        /// <summary>
        /// Runs after the journey started by HandshakeSuccessCommand succeeds, and chooses how the
        /// order is paid or submitted.
        /// </summary>
        public RelayCommand JourneySuccessCommand { get; private set; }
        private RelayCommand CreateJourneySuccessCommand()
        {
            return new RelayCommand(async () =>
            {
                // Records whether this run set IsLoading, so the finally block resets only a
                // loading flag it raised itself and never one set by another running operation.
                bool ownsLoading = false;
                try
                {
                    var addonsItems = string.Join(" | ",
                          ASAddonsDataManager.Instance.Addons.Select(o => o.Name));
                    var periodItems = string.Join(" | ",
                              ASAddonsDataManager.Instance.Addons.Select(o => o.SelectedAddonType.ToString()));
                    // The submit-order event is logged before the loading check, so a tap made
                    // while loading is still counted.
                    LogActionSubmitOrderEvent(addonsItems, periodItems);


                    if (!IsLoading)
                    {
                        IsLoading = true;
                        ownsLoading = true;
                        // When no amount is set yet, the full checkout cost is used if
                        // Globals.VAT_WITHOUT_PLUS_TEXT has text. Otherwise the rounded add-on
                        // total without VAT is used.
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
                        // A zero amount skips payment. For example, a single free add-on gives
                        // "0.000", which parses to 0, so a digital user submits the order straight
                        // away and anyone else subscribes the bundles directly.
                        if (double.Parse(CheckOutAmount) == 0)
                        {
                            if (UserManager.Instance.ActiveUser.IsDigitalUser)
                            {
                                // isFromPostPaid is false for PREPAID_DIGITAL lines and true for
                                // every other type, which SubmitAddonOrder uses to choose the
                                // quote flag.
                                await SubmitAddonOrder(isFromCreditBalancePaid: true,
                                    isBeforePayment: false
                                    , 0
                                    , isFromPostPaid: UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL ? false : true);
                            }
                            else
                            {
                                await SubscribeToBundle();
                            }
                        }
                        else
                        {
                            // Prepaid and prepaid digital lines with a non-zero amount go to card
                            // payment with the selected payment token. The payment result comes
                            // back through PaymentDoneSuccessfulyHandler or PaymentFailedHandler
                            // rather than through this method.
                            if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL ||
                                UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID)
                            {
                                await StartPaymentForAddonPurchaseJourneyFlow((double)Decimal.Parse(CheckOutAmount), SelectedPaymentTokenData.ToString());
                            }
                            else if (UserManager.Instance.ActiveUser.IsDigitalUser)
                            {
                                await SubmitAddonOrder(isFromCreditBalancePaid: true,
                                            isBeforePayment: false
                                            , 0
                                            , isFromPostPaid: UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL ? false : true);
                            }
                            else
                            {
                                await SubscribeToBundle();
                            }
                        }
                        IsLoading = false;
                    }
                }
                catch (Exception)
                {
                    return;
                }
                finally
                {
                    if (ownsLoading && IsLoading)
                    {
                        IsLoading = false;
                    }
                }

            });
        }

        /// <summary>
        /// Shown when the purchase journey fails: a retry message with empty text whose close
        /// action is BackCommand.
        /// </summary>
        public RelayCommand JourneyFailureCommand { get; private set; }
        private RelayCommand CreateJourneyFailureCommand()
        {
            return new RelayCommand(async () =>
            {
                ShowRetryMessageWithCloseCommand("", BackCommand);
            });
        }
        /// <summary>
        /// Second step of the confirm chain: after a good handshake it starts the "ADDON_PURCHASE"
        /// journey with amount 0, passing the journey commands as its success and failure
        /// callbacks.
        /// </summary>
        public RelayCommand HandshakeSuccessCommand { get; private set; }
        private RelayCommand CreateHandshakeSuccessCommand()
        {
            return new RelayCommand(async () =>
            {
                await StartJourneyAsync((long)0, "ADDON_PURCHASE", JourneySuccessCommand, JourneyFailureCommand);
            });
        }
        /// <summary>
        /// Handshake failure shows the same empty-text retry message as a journey failure.
        /// </summary>
        public RelayCommand HandshakeFailureCommand { get; private set; }
        private RelayCommand CreateHandshakeFailureCommand()
        {
            return new RelayCommand(async () =>
            {
                ShowRetryMessageWithCloseCommand("", BackCommand);
            });
        }

        /// <summary>
        /// First step of the confirm chain. The chosen payment method is not used here; the route
        /// is decided later from the subscription type and amount.
        /// </summary>
        protected override async void ConfirmOrderClick(OoPaymentMethodElement method)
        {
            await NetworkHandshake("ADDON_PURCHASE", HandshakeSuccessCommand, HandshakeFailureCommand);
        }

        /// <summary>
        /// Handles a finished card payment. Digital and LTE digital prepaid users get analytics and
        /// the success screen here, with the shared list cleared only after its names, periods and
        /// price sum have been read. Every other user goes on to SubscribeToBundle.
        /// </summary>
        protected override async void PaymentDoneSuccessfulyHandler(FetchTransactionStatusResponse transactionStatusResponse, int TransactionId)
        {

            try
            {

                // The amount is parsed with the invariant culture; if parsing fails, 0 is reported
                // to the recharge event.
                double checkOutAmount = 0;
                double.TryParse(CheckOutAmount, NumberStyles.Any, CultureInfo.InvariantCulture,
                    out checkOutAmount);
                _clevertapService?.PushViewEventWithBillRechargePaymentProperties(
                    CleverTapConstants.ActionEventName.RECHARGE,
                    transactionStatusResponse.cardType ?? "",
                    checkOutAmount, "", CleverTapConstants.SuccessName.SUCCESS,transactionStatusResponse.message);
                if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid ||
                UserManager.Instance.ActiveUser.IsDigitalUser)
                {
                    CleverTapEventActionTrack(CleverTapConstants.SuccessName.SUCCESS, string.Empty, transactionStatusResponse.status ?? "");
                    // The analytics price is the sum of the base prices without VAT, not the
                    // checkout amount.
                    var checkout = ASAddonsDataManager.Instance.Addons.Sum(o => o.PriceAmountValue); 
                    var productName = string.Join(" | ",
                                 (ASAddonsDataManager.Instance.Addons.Select(o => o.Name)));
                    var periodItems = string.Join(" | ",
                              ASAddonsDataManager.Instance.Addons.Select(o => o.SelectedAddonType.ToString()));
                    LogActionSuccessPaymentEvent(productName, periodItems, "", checkout);
                    ShowAddonsDialogSuccess();
                    ASAddonsDataManager.Instance.Addons?.Clear();
                }
                else
                {
                    await SubscribeToBundle();
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Handles a failed card payment. It logs the failure with the amount and add-on details,
        /// shows the failure screen, and then clears the shared add-on list. The clear comes last
        /// because the logging reads that list.
        /// </summary>
        protected override void PaymentFailedHandler(FetchTransactionStatusResponse transactionStatusResponse)
        {
            try
            {
                double checkOutAmount = 0;
                double.TryParse(CheckOutAmount, NumberStyles.Any, CultureInfo.InvariantCulture,
                    out checkOutAmount);
                _clevertapService?.PushViewEventWithBillRechargePaymentProperties(
                    CleverTapConstants.ActionEventName.RECHARGE,
                    transactionStatusResponse.cardType ?? "",
                    checkOutAmount, "", CleverTapConstants.FailureName.FAILURE,transactionStatusResponse.message);
                var productName = string.Join(" | ",
                                (ASAddonsDataManager.Instance.Addons.Select(o => o.Name)));
                var periodItems = string.Join(" | ",
                                      ASAddonsDataManager.Instance.Addons.Select(o => o.SelectedAddonType.ToString()));
                var checkout = ASAddonsDataManager.Instance.Addons.Sum(o => o.PriceAmountValue);
                LogActionFailedPaymentEvent(productName, periodItems, "", checkout);
                ShowAddonDialogFailure();
                ASAddonsDataManager.Instance.Addons?.Clear();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Subscribes the shared add-ons through the checkout manager. The response lists add-ons
        /// that could not be subscribed, so success needs both HasSuccess and an empty Result. On
        /// success it shows the success screen and sends "AddonConfirmOrder". Otherwise it sends
        /// "AddonConfirmOrderFailed", enables the confirm button again and shows a warning.
        /// </summary>
        private async Task SubscribeToBundle()
        {
            try
            {

                Matrixx20ASCheckout checkoutobj = new Matrixx20ASCheckout
                {
                    Addons = ASAddonsDataManager.Instance.Addons
                };
                Matrixx20Response<List<string>> addonSubscribingResponse = await Matrixx20ASCheckoutManager.Instance.SubscribeBundlesAsync(checkoutobj);
                // Loading ends as soon as the call returns, before the result is examined, so both
                // outcome dialogs show without the loading state.
                IsLoading = false;
                if (addonSubscribingResponse.HasSuccess && addonSubscribingResponse.Result.Count == 0)
                {
                    try
                    {
                        CleverTapEventActionTrack(CleverTapConstants.SuccessName.SUCCESS, string.Empty,
                                                                    addonSubscribingResponse.StatusCode.ToString() ?? "");
                        ShowAddonsDialogSuccess();
                        Messenger.Default.Send(checkoutobj, "AddonConfirmOrder");
                        var checkout = ASAddonsDataManager.Instance.Addons.Sum(o => o.PriceAmountValue);
                        var addonsItems = string.Join(" | ",
                                              ASAddonsDataManager.Instance.Addons.Select(o => o.Name));
                        var periodItems = string.Join(" | ",
                                      ASAddonsDataManager.Instance.Addons.Select(o => o.SelectedAddonType.ToString()));
                        LogActionSuccessPaymentEvent(addonsItems, periodItems, "", checkout);
                    }
                    catch (Exception)
                    {

                    }

                }
                else
                {
                    CleverTapEventActionTrack(CleverTapConstants.FailureName.FAILURE, addonSubscribingResponse.ErrorMessage ?? "",
                                                    addonSubscribingResponse.ErrorCode ?? "");
                    Messenger.Default.Send(checkoutobj, "AddonConfirmOrderFailed");
                    string errorMessage = string.Empty;
                    // Digital numbers see only the first entry of the failed list. Other numbers
                    // get the full list built by BuildSubscribingErrorMessage.
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsDigital)
                    {
                        errorMessage = addonSubscribingResponse.Result.FirstOrDefault();
                    }
                    else
                    {
                        errorMessage = BuildSubscribingErrorMessage(addonSubscribingResponse.Result);
                    }
                    var addonsItems = string.Join(" | ",
                                          ASAddonsDataManager.Instance.Addons.Select(o => o.Name));
                    var periodItems = string.Join(" | ",
                                  ASAddonsDataManager.Instance.Addons.Select(o => o.SelectedAddonType.ToString()));
                    var checkout = ASAddonsDataManager.Instance.Addons.Sum(o => o.PriceAmountValue);
                    LogActionFailedPaymentEvent(addonsItems, periodItems, "", checkout);
                    ConfirmButtonEnabled = true;
                    ShowWarningMessage(errorMessage, CancelConfirmOrderCommand);
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Sends one add-on event per entry of the screen's Addons collection, with name, id and
        /// price. Null entries fall back to empty text and 0. An empty or null collection sends
        /// nothing.
        /// </summary>
        private void CleverTapEventActionTrack(string headerMessage, string exception = "",
            string statusCode = "")
        {
            if (Addons != null && Addons.Count > 0)
            {
                foreach (var addon in Addons)
                {
                    _clevertapService?.PushViewEventWithPlanAddonProperties(
                     CleverTapConstants.ActionEventName.ADDON,
                      addon?.Name ?? "", addon?.Id ?? "",
                      addon?.PriceAmountValue ?? 0,
                      headerMessage, exception, statusCode);
                }
            }
        }
        private void ShowAddonsDialogSuccess()
        {
            List<InfoDialogElement> elements = new List<InfoDialogElement>();
            String boldText = _languageManager.Language.Msg.NewAddedAddons;
            String boldText2 = _languageManager.Language.Msg.CheckAddonsUsage;
            String normalText = _languageManager.Language.Msg.AddOnPurchaseSuccessMessage;
            elements.Add(new InfoDialogElement()
            {
                Type = InfoDialogElementTypeEnum.Text,
                MarginTop = 20,
                SideMargin = 40,
                Info = boldText,
                TextSize = 14,
                Font = FontStyleEnum.NotoSans,
                HexColor = "#000000"
            });
            elements.Add(new InfoDialogElement()
            {
                Type = InfoDialogElementTypeEnum.Text,
                MarginTop = 20,
                SideMargin = 70,
                Info = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                TextSize = 24,
                Font = FontStyleEnum.NotoSansBold,
                HexColor = "#000000",
            });
            elements.Add(new InfoDialogElement()
            {
                Type = InfoDialogElementTypeEnum.Text,
                MarginTop = 20,
                SideMargin = 40,
                Info = boldText2,
                TextSize = 14,
                Font = FontStyleEnum.NotoSans,
                HexColor = "#000000",
                MarginBottom = 20

            });
            // The purchase deducts the pre-VAT total from the global credit balance. For example,
            // a balance of 5.0 after buying add-ons totalling 1.5 becomes 3.5.
            Globals.CreditBalance = Globals.CreditBalance - totalCost;
            // The discounted-flow text replaces the normal success message only on PREPAID_DIGITAL
            // lines.
            if (Globals.IsIndiscountedFlow &&
                UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL)
            {
                normalText = _languageManager.Language.Msg.DiscountedAddOnPurchaseSuccessMessage;
            }

            // Both action buttons run PurchaseCommand. The explore box appears when
            // Globals.IsIndiscountedFlow is set and runs ExploreCommand.
            ShowSuccessScreenWithExploreBox(_languageManager.Language.Title.PurchaseSuccessTitle,
                                        normalText,
                                        _languageManager.Language.BtnLabel.BackToHome,
                                        "ic_success", PurchaseCommand, PurchaseCommand,
                                        _languageManager.Language.Label.ExploreMoreAddOns,
                                        _languageManager.Language.BtnLabel.Explore,
                                        Globals.IsIndiscountedFlow, ExploreCommand,
                                        "NORMAL_ADDONPAGE");
        }

        /// <summary>
        /// Any open generic dialog is dismissed before the failure screen is shown, and both of its
        /// buttons return home through GoHomeCommand.
        /// </summary>
        private void ShowAddonDialogFailure()
        {
            OGGenericDialogElement.DismissOGGenericDialog();
            ShowErrorScreen(_languageManager.Language.Label.FailureTitle,
                        _languageManager.Language.Label.FailureDescriptionLabel,
                        _languageManager.Language.BtnLabel.BackToHome, "payment_failure", GoHomeCommand, GoHomeCommand);
        }

        /// <summary>
        /// Ends the checkout by sending "HomeView" on the "CheckoutFinishedNavigation" token, with
        /// loading turned on while the navigation runs.
        /// </summary>
        public RelayCommand PurchaseCommand { get; private set; }
        private RelayCommand CreatePurchaseCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                Messenger.Default.Send<string>("HomeView", "CheckoutFinishedNavigation");
            });
        }

        /// <summary>
        /// Like PurchaseCommand, but in the discounted flow it also opens add-on selection. The
        /// IsIndiscountedFlow flag is cleared after that navigation, so the next purchase uses the
        /// normal success text.
        /// </summary>
        public RelayCommand ExploreCommand { get; private set; }
        private RelayCommand CreateExploreCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                Messenger.Default.Send<string>("HomeView", "CheckoutFinishedNavigation");
                if (Globals.IsIndiscountedFlow)
                {
                    NavigateTo("ASSelectAddonsView", NavigationStackMode.NORMAL);
                    Globals.IsIndiscountedFlow = false;
                }
            });
        }

        /// <summary>
        /// Builds the warning listing the add-ons that failed. For ["A","B"] it gives the error
        /// header, two new lines, then " - A;" and " - B;", each followed by a new line. An empty
        /// list leaves only the header and the blank lines.
        /// </summary>
        private String BuildSubscribingErrorMessage(List<string> bundlesUnsubscribed)
        {
            String message = _languageManager.Language.Error.CouldNotSubscribeBundles + Environment.NewLine + Environment.NewLine;
            bundlesUnsubscribed.ForEach((bund) =>
            {
                message = message + " - " + bund + ";" + Environment.NewLine;
            });

            return message;
        }
        /// <summary>
        /// Returns a collection with a single security-deposit row when HasSecurityDeposit is set;
        /// otherwise the collection is empty.
        /// </summary>
        private FastObservableCollection<OoTitleValueInfoElement> GetUpfrontCharges()
        {
            var devices = new FastObservableCollection<OoTitleValueInfoElement>();
            if (HasSecurityDeposit)
            {
                devices.Add(GetDefaultTitleValueInfoElement(_languageManager.Language.Label.SecurityDeposit,
                                       SecurityDepositPrice, false));
            }
            return devices;
        }

        protected override void GoToPlans()
        {

        }

        /// <summary>
        /// Changing add-ons goes back one page, to the screen that filled the shared list, after
        /// logging the button click.
        /// </summary>
        protected override void GoToAddons()
        {
            _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.CHANGE_ADDON_BTN);
            _navigationService.GoBack();

        }
        /// <summary>
        /// Returns a new request with no fields set by this class.
        /// </summary>
        protected override Matrixx20CheckoutRequest CreateCheckoutRequest()
        {
            return new Matrixx20CheckoutRequest();
        }

        protected override Matrixx20CreateOrderRequest CreateOrderRequest()
        {
            return new Matrixx20CreateOrderRequest();
        }
        public void UseAnotherCardClick()
        {
            _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.USE_ANOTHER_CARD_RADIO_BTN);
        }
        public void UseCreditBalanceClick()
        {
            _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.USE_CREDIT_BALANCE_RADIO_BTN);
        }

        /// <summary>
        /// Submits the add-ons as a cart order through the SubmitCart call. Both calls in this
        /// class pass isFromCreditBalancePaid true and transactionId 0, so the quote flag is "1"
        /// and no transaction id is attached for them. On success it stores the order id, shows the
        /// success screen, clears the shared list and sends "AddonConfirmOrder". On failure it
        /// sends "AddonConfirmOrderFailed" and shows a dialog.
        /// </summary>
        private async Task SubmitAddonOrder(bool isFromCreditBalancePaid, bool isBeforePayment, int transactionId = 0, bool isFromPostPaid = false)
        {
            try
            {
                // On Android the loading flag is set through RunOnMainThread, while other systems
                // set it directly.
                if (Globals.OPERATIVE_SYSTEM == Selfcare.Utils.OperativeSystem.Android)
                {
                    RunOnMainThread(() =>
                    {
                        IsLoading = true;
                    });
                }
                else
                {
                    IsLoading = true;

                }
                Matrixx20ASCheckout checkoutobj = new Matrixx20ASCheckout
                {
                    Addons = ASAddonsDataManager.Instance.Addons
                };
                // Names and periods are captured before the request is sent, because the success
                // branch clears the shared list before the messenger notification goes out.
                var addonsItems = string.Join(" | ",
           ASAddonsDataManager.Instance.Addons.Select(o => o.Name));
                var periodItems = string.Join(" | ",
              ASAddonsDataManager.Instance.Addons.Select(o => o.SelectedAddonType.ToString()));


                #region New WebServie

                var cartRequest = DigitalRequestBuilder.Instance.GetCreateCartRequest(OrderGroupType.addOn, OrderType.MANAGE_ADDON, "1");
                var AddOnsList = ASAddonsDataManager.Instance.Addons;
                cartRequest.OrderItems = DigitalRequestBuilder.Instance.GetAddOnProductItmes(AddOnsList);
                var vat = _totalCheckoutCost.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL);
                var rValue = totalCost;
                var paymntStatus = Globals.digitalUnPaidStatus;
                // SubmitQuote is "1" for postpaid or credit-balance orders. Otherwise it is "0"
                // only when the call is made before payment.
                if (isFromPostPaid) // Escape Payment case for Postpaid
                {
                    cartRequest.SubmitQuote = "1";
                }
                else if (isFromCreditBalancePaid) // Successfull Payment case
                {
                    cartRequest.SubmitQuote = "1";
                }
                else
                {
                    cartRequest.SubmitQuote = (isBeforePayment == false ? "1" : "0");
                }



                // TaxPrice comes from _totalCheckoutCost and RegularPrice from the pre-VAT
                // totalCost. The payment status is Globals.digitalUnPaidStatus, and the paid date
                // is today's date passed to DateUtils.GetUnixTimestamp.
                cartRequest.PaymentInfo = new PaymentInfo()
                {
                    TaxPrice = Convert.ToDouble(vat),
                    RegularPrice = Convert.ToDouble(rValue),
                    PaymentStatus = paymntStatus,
                    PaidDate = DateUtils.GetUnixTimestamp((DateTime.Now.Date)),
                    Units_of_Currency = Globals.digitalCurrencyCode


                };

                // A transaction id is attached only when one is given; the default 0 means none.
                if (transactionId != 0)
                {
                    cartRequest.TransactionId = transactionId.ToString();
                }

                var responseModel = await Matrixx20OnBoardingManager.SubmitCart(cartRequest);
                #endregion

                // Success needs both a result and HasSuccess. The order id is stored before the
                // list is cleared so it can be read after checkout.
                if (responseModel.Result != null && responseModel.HasSuccess)
                {
                    try {
                        CleverTapEventActionTrack(CleverTapConstants.SuccessName.SUCCESS, string.Empty,
                                                                    responseModel.StatusCode.ToString() ?? "");
                        IsLoading = false;
                        var checkout = ASAddonsDataManager.Instance.Addons.Sum(o => o.PriceAmountValue);
                        LogActionSuccessPaymentEvent(addonsItems, periodItems, responseModel.Result.OrderId ?? "", checkout);
                        ASAddonsDataManager.Instance.OrderId = responseModel.Result.OrderId;
                        ShowAddonsDialogSuccess();
                        ASAddonsDataManager.Instance.Addons?.Clear();
                        Messenger.Default.Send(checkoutobj, "AddonConfirmOrder");
                    } catch (Exception)
                    {
                        IsLoading = false;
                        ConfirmButtonEnabled = true;
                    }

                }
                else
                {
                    var checkout = ASAddonsDataManager.Instance.Addons.Sum(o => o.PriceAmountValue);
                    LogActionFailedPaymentEvent(addonsItems, periodItems, "", checkout);
                    CleverTapEventActionTrack(CleverTapConstants.FailureName.FAILURE, responseModel.ErrorMessage ?? "",
                                                    responseModel.ErrorCode ?? "");
                    IsLoading = false;
                    ConfirmButtonEnabled = true;
                    Messenger.Default.Send(checkoutobj, "AddonConfirmOrderFailed");
                    string errorMessage = String.Empty;
                    // When ErrorCode is the string "402", a confirmation dialog offers
                    // GoPayBillCommand with the server's message. Any other code shows a plain
                    // warning without a close command.
                    if (responseModel.ErrorCode == "402")
                    {
                        OGGenericDialogElement.ShowGenericConfirmationDialog("warning_icon", responseModel.ErrorMessage, "", _languageManager.Language.Label.ViewBill, GoPayBillCommand, false, null, null);
                    }
                    else
                    {
                        ShowWarningMessage(responseModel.ErrorMessage, null);

                    }
                }
            }
            catch (Exception)
            {
            }

        }

        public RelayCommand GoPayBillCommand { get; private set; }

        /// <summary>
        /// Closes the generic dialog and opens the plan screen on its MINIBILL tab.
        /// </summary>
        private RelayCommand CreatePayBillCommand()
        {
            return new RelayCommand(() =>
            {
                OGGenericDialogElement.DismissOGGenericDialog();
                NavigateTo("ASMyPlanView", MyPlansTabsEnum.MINIBILL, NavigationStackMode.NORMAL);
            }, false);
        }

        /// <summary>
        /// Reports whether credit balance was chosen. Android reads IsSelectedCreditBalanceSection
        /// and every other system reads UseCreditBalanceChecked, because each system keeps the
        /// choice in a different property.
        /// </summary>
        public bool IsSelectedCreditBalance()
        {
            bool flag = false;
            if (Globals.OPERATIVE_SYSTEM == Selfcare.Utils.OperativeSystem.Android)
            {
                flag = IsSelectedCreditBalanceSection;
            }
            else
            {
                flag = UseCreditBalanceChecked;
            }
            return flag;
        }
        /// <summary>
        /// Analytics for step 3. The payment option is "Add to Bill" for legacy or digital postpaid
        /// numbers, otherwise "Credit Balance" or "Debit/Credit Card" depending on
        /// IsSelectedCreditBalance. Any error while building or sending the event is swallowed.
        /// </summary>
        public void LogActionSubmitOrderEvent(string name, string period)
        {
            try
            {
                var properties = new Dictionary<string, object>
                    {
                        { Globals.GoogleAnalyticsConstants.StepName, "Checkout" },
                        { Globals.GoogleAnalyticsConstants.StepNumber, "3" },
                        { Globals.GoogleAnalyticsConstants.Action, "Button Tapped to Progress" },
                        { Globals.GoogleAnalyticsConstants.ProductName, name },
                        { Globals.GoogleAnalyticsConstants.Periodicity, period },
                        { Globals.GoogleAnalyticsConstants.PaymentOption, UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPostpaid ? "Add to Bill" : IsSelectedCreditBalance() ? "Credit Balance" : "Debit/Credit Card" }
                    };

                _googleAnalyticsService?.PushGA4EventWithProperties("add_on", properties);
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Analytics for step 4, the order success. The same price is sent as both revenue and
        /// purchase value, with lifetime value fixed at 0 and "No".
        /// </summary>
        public void LogActionSuccessPaymentEvent(string name, string period,
            string orderId, double price)
        {
            try
            {
                var properties = new Dictionary<string, object>
                    {
                        { Globals.GoogleAnalyticsConstants.StepName, "Order Success" },
                        { Globals.GoogleAnalyticsConstants.StepNumber, "4" },
                        { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" },
                        { Globals.GoogleAnalyticsConstants.ProductName, name },
                        { Globals.GoogleAnalyticsConstants.Periodicity, period },
                        { Globals.GoogleAnalyticsConstants.PaymentOption, UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPostpaid ? "Add to Bill" : IsSelectedCreditBalance() ? "Credit Balance" : "Debit/Credit Card" },
                        { Globals.GoogleAnalyticsConstants.OrderId, orderId },
                        { Globals.GoogleAnalyticsConstants.CurrencyCode, "OMR" },
                        { Globals.GoogleAnalyticsConstants.Revenue, price },
                        { Globals.GoogleAnalyticsConstants.LifetimeValue, 0},
                        { Globals.GoogleAnalyticsConstants.PurchaseValue, price},
                        { Globals.GoogleAnalyticsConstants.IsLifetimeValue, "No"}
                    };

                _googleAnalyticsService?.PushGA4EventWithProperties("add_on", properties);
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Analytics for step 5, the order failure. It carries the same fields as the success event
        /// except the lifetime and purchase values.
        /// </summary>
        public void LogActionFailedPaymentEvent(string name, string period,
          string orderId, double price)
        {
            try
            {
                var properties = new Dictionary<string, object>
                    {
                        { Globals.GoogleAnalyticsConstants.StepName, "Order Failure" },
                        { Globals.GoogleAnalyticsConstants.StepNumber, "5" },
                        { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" },
                        { Globals.GoogleAnalyticsConstants.ProductName, name },
                        { Globals.GoogleAnalyticsConstants.Periodicity, period },
                        { Globals.GoogleAnalyticsConstants.PaymentOption, UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPostpaid ? "Add to Bill" : IsSelectedCreditBalance() ? "Credit Balance" : "Debit/Credit Card" },
                        { Globals.GoogleAnalyticsConstants.OrderId, orderId },
                        { Globals.GoogleAnalyticsConstants.CurrencyCode, "OMR" },
                        { Globals.GoogleAnalyticsConstants.Revenue, price }
                    };

                _googleAnalyticsService?.PushGA4EventWithProperties("add_on", properties);
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Step 3 screen-view event with only product names and periods, sent from LoadDataAsync
        /// once the totals and sections are set.
        /// </summary>
        public void LogScreenViewedEvent(string name, string period)
        {
            try
            {
                var properties = new Dictionary<string, object>
                    {
                        { Globals.GoogleAnalyticsConstants.StepName, "Checkout" },
                        { Globals.GoogleAnalyticsConstants.StepNumber, "3" },
                        { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" },
                        { Globals.GoogleAnalyticsConstants.ProductName, name },
                        { Globals.GoogleAnalyticsConstants.Periodicity, period },
                    };

                _googleAnalyticsService?.PushGA4EventWithProperties("add_on", properties);
            }
            catch (Exception)
            {

            }

        }

    }
}
