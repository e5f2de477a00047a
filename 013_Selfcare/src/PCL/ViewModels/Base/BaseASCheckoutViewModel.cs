/*
 * Drives a checkout screen for prepaid subscribers on top of BaseCheckoutViewModel. LoadDataAsync
 * resets the totals and visibility flags. For prepaid numbers outside onboarding it then fetches
 * saved payment cards and decides whether the credit balance can be offered; other numbers get the
 * up-front charges layout instead. SetPaymentSummaryElements later builds the summary rows from
 * the cost fields and from the outstanding prepaid balance held in Globals, which LoadDataAsync
 * also reads. The plan, addon, payment-result and confirm handlers from the base class are
 * overridden with empty bodies, so those steps do nothing here.
 */
using System;
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.Utils;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using CleverTapConstants = Selfcare.Utils.CleverTapConstants;

namespace Selfcare.PCL.ViewModels.Base
{
    public class BaseASCheckoutViewModel : BaseCheckoutViewModel
    {
        /// <summary>
        /// LoadDataAsync resets this to zero. SetPaymentSummaryElements compares it with the
        /// outstanding prepaid balance to decide whether the credit covers the whole charge.
        /// </summary>
        public double totalCost = 0.0;
        /// <summary>
        /// Only reset to zero in this class; nothing here reads it.
        /// </summary>
        protected float totalVatCost = 0f;

        /// <summary>
        /// When Globals.VAT_PLUS_TEXT is non-empty, SetPaymentSummaryElements formats this to three
        /// decimals and uses it as the amount to pay.
        /// </summary>
        public double _totalCheckoutCost = 0.0;

        private bool _isListEmpty;

        public BaseASCheckoutViewModel()
        {
            // With no deposit set, SetUpFrontCharges produces an empty list unless something sets
            // HasSecurityDeposit later.
            HasSecurityDeposit = false;
            SecurityDepositPrice = null;
            SavedCardsList = new FastObservableCollection<PaymentTokenData>();
        }

        protected override void GoToPlans()
        {
        }

        protected override void GoToAddons()
        {
        }

        protected override void PaymentDoneSuccessfulyHandler(FetchTransactionStatusResponse transactionStatusResponse, int transactionID)
        {
        }

        protected override void PaymentFailedHandler(FetchTransactionStatusResponse transactionStatusResponse)
        {
        }

        protected override void ConfirmOrderClick(OoPaymentMethodElement method)
        {
        }

        public bool ISListEmpty
        {
            get => _isListEmpty;
            set => Set(() => ISListEmpty, ref _isListEmpty, value);
        }

        /// <summary>
        /// The base data is loaded first, and the flags below overwrite whatever it set. IsLoading
        /// is cleared either in the non-prepaid branch or inside GetSavedCards once the card
        /// request returns.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            IsLoading = true;

            PayWithLabel = _languageManager.Language.Label.PayWith;
            CreditBalanceLabel = _languageManager.Language.Label.CreditBalance;
            CreditDebitLabel = _languageManager.Language.Label.CreditDebit;
            PaymentDescriptionLabel = _languageManager.Language.Label.PaymentSummary;

            PaymentMethods.Clear();
            SavedCardsList.Clear();
            // The saved-card section and the payment-info container are exact opposites, keyed on
            // digital prepaid or digital B2B prepaid.
            IsToShowSavedCardSection = UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL ||
                                       UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid;
            IsToShowPaymentInfoContainerSection = !(UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL || UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid);
            // The confirm button is enabled only when there is at least one addon to buy.
            IsToShowAddonsList = ConfirmButtonEnabled = Addons.Count > 0;

            IsToShowSelectPaymentMethodSection = PaymentMethods.Count > 0;
            IsToShowPaymentUpFrontChargesLayout = false;

            // Totals and CheckOutAmount are cleared on every load so no figures from a previous
            // checkout are carried over.
            totalCost = 0.0;
            totalVatCost = 0.0f;
            _totalCheckoutCost = 0.0;
            CheckOutAmount = null;

            // Plain PREPAID numbers also take this branch, so they fetch saved cards and may see
            // the credit balance, even though the card section flag above is false for them.
            if (!Globals.IsInTheOnboarding &&
                (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL ||
                 UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid || UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID))
            {
                IsToShowRechargePaymentSummaryLayout = true;
                IsToShowPaymentUpFrontChargesLayout = false;
                await GetSavedCards();
                var totalOutStanding = 0.0;
                try
                {
                    // A null balance counts as "0.0". If the string cannot be converted, the catch
                    // treats it as zero, so the credit section stays hidden rather than the load
                    // failing.
                    totalOutStanding = Convert.ToDouble(Globals.TotalOutStandingAmountForPrePaid ?? "0.0");
                }
                catch (Exception)
                {
                    totalOutStanding = 0.0;
                }

                // Example: a balance of "12.500" gives 12.5, so the credit option shows unless
                // this is the prepaid-to-postpaid flow.
                IsToShowCreditBalanceSection = !ASPlanDataManager.Instance.IsPreToPostFlow && totalOutStanding > 0;
            }
            else
            {
                IsToShowRechargePaymentSummaryLayout = false;
                IsToShowPaymentUpFrontChargesLayout = true;
                IsLoading = false;
            }

            IsToShowPaymentSummarySection = UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL ||
                                            UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid;

            SetUpFrontCharges();
        }

        public override void SetUpFrontCharges()
        {
            // A fresh collection is assigned, not the existing one mutated, so any UI bound to
            // UpfrontCharges is notified of the whole replacement.
            var upfrontCharges = new FastObservableCollection<OoTitleValueInfoElement>();

            if (HasSecurityDeposit)
            {
                upfrontCharges.Add(GetDefaultTitleValueInfoElement(_languageManager.Language.Label.SecurityDeposit, SecurityDepositPrice, false));
            }

            UpfrontCharges = upfrontCharges;
        }

        protected override Matrixx20CheckoutRequest CreateCheckoutRequest()
        {
            return new Matrixx20CheckoutRequest();
        }

        protected override Matrixx20CreateOrderRequest CreateOrderRequest()
        {
            return new Matrixx20CreateOrderRequest();
        }

        /// <summary>
        /// Fills SavedCardsList and picks the default card. Both an empty list and a failed
        /// response fall back to a generic card entry on iOS, or to the "other card" radio on
        /// Android. Only RequestError is caught here; other exceptions reach the caller.
        /// </summary>
        protected async Task GetSavedCards()
        {
            try
            {
                var result =
                    await Matrixx20PlanManager.Instance.GetSavedCardsList(GeneralUtils.SupportApplePay);
                IsLoading = false;
                if (result.HasSuccess)
                {
                    _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.GET_SAVED_CARDS_SUCCESS);
                    if (result.Result.Count > 0)
                    {
                        ISListEmpty = false;
                        // savedCardList refers to the same list as result.Result, so the iOS "use
                        // another card" entry added below also appears after the Reset call.
                        List<PaymentTokenData> savedCardList = result.Result;
                        if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                        {
                            // The placeholder has an empty id and -1, which marks it as the choice
                            // to enter a new card rather than a stored one.
                            savedCardList.Add(new PaymentTokenData("", _languageManager.Language.Label.UseAnotherCard, "",
                               "", -1, ""));
                        }
                        SavedCardsList.Reset(result.Result);
                        // The first returned card becomes the default selection, and the
                        // other-cards radio is unchecked to match.
                        SelectedPaymentTokenData = SavedCardsList.FirstOrDefault().idField;
                        UseAnotherCardTitle = _languageManager.Language.Label.UseAnotherCard;
                        PaymentUseOtherCardsRadioButtonChecked = false;
                    }
                    else
                    {
                        if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                        {
                            // With no stored cards, iOS shows a single "use credit/debit card"
                            // entry. Its empty id becomes the selection.
                            var savedCardList = new FastObservableCollection<PaymentTokenData>();
                            savedCardList.Add(new PaymentTokenData("", _languageManager.Language.Label.UseCreditDebitCard, "",
                                "", -1, ""));
                            SavedCardsList.Reset(savedCardList);
                            SelectedPaymentTokenData = SavedCardsList.FirstOrDefault().idField;
                        }
                        else if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                        {
                            // Android has no placeholder entry. The selection is cleared and the
                            // other-cards radio is checked instead.
                            SelectedPaymentTokenData = "";
                            PaymentUseOtherCardsRadioButtonChecked = true;
                        }

                        UseAnotherCardTitle = _languageManager.Language.Label.UseCreditDebitCard;
                        ISListEmpty = true;
                    }
                }
                else
                {
                    // A failed response is handled the same way as an empty card list, apart from
                    // the analytics event.
                    _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.GET_SAVED_CARDS_FAILURE);
                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                    {
                        var savedCardList = new FastObservableCollection<PaymentTokenData>();
                        savedCardList.Add(new PaymentTokenData("", _languageManager.Language.Label.UseCreditDebitCard, "",
                            "", -1, ""));
                        SavedCardsList.Reset(savedCardList);
                        SelectedPaymentTokenData = SavedCardsList.FirstOrDefault().idField;
                    }
                    else if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                    {
                        SelectedPaymentTokenData = "";
                        PaymentUseOtherCardsRadioButtonChecked = true;
                    }

                    UseAnotherCardTitle = _languageManager.Language.Label.UseCreditDebitCard;
                    ISListEmpty = true;
                }
            }
            catch (RequestError exception)
            {
                // On a request error the user can retry or close, and closing runs BackCommand.
                ShowRetryMessageWithCloseCommand(exception.Message, BackCommand);
            }
        }

        protected override void SetPaymentSummaryElements()
        {
            // Only digital prepaid and digital B2B prepaid numbers get summary rows. Every other
            // number just has the current-credit section hidden.
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL ||
                UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid)
            {
                try
                {
                    FastObservableCollection<OoPaymentSummaryElement> summaryElements =
                        new FastObservableCollection<OoPaymentSummaryElement>();
                    // totalAmount is a string, either the addon total or _totalCheckoutCost with
                    // three decimals, and it is parsed again in the steps below.
                    var totalAmount = string.IsNullOrEmpty(Globals.VAT_PLUS_TEXT) ? TotalAddonsCost : _totalCheckoutCost.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL);
                    if (UseCreditBalanceChecked)
                    {
                        if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid ||
                            UserManager.Instance.ActiveUser.IsDigitalUser)
                        {
                            if (!IsVatIncludedValue)
                            {
                                summaryElements.Add(new OoPaymentSummaryElement(_languageManager.Language.Label.Subtotal, RecurringCost, false));
                            }
                            else
                            {
                                summaryElements.Add(new OoPaymentSummaryElement(_languageManager.Language.Label.Subtotal, TotalCheckoutCost, false));
                            }
                        }
                        else
                        {
                            summaryElements.Add(new OoPaymentSummaryElement(_languageManager.Language.Label.Subtotal, RecurringCost, false));
                        }

                        if (!IsVatIncludedValue)
                        {
                            summaryElements.Add(new OoPaymentSummaryElement(Globals.VAT_WITHOUT_PLUS_TEXT,
                                VatAmountCost, false));
                        }

                        // The amount drawn from credit is the smaller of the total and the
                        // balance. Example: a total of 5.000 with a balance of 3.000 shows "- "
                        // plus the currency symbol and 3.000; with a balance of 8.000 it shows
                        // 5.000.
                        var fromCreditBalanceAmount = double.Parse(totalAmount) > double.Parse(Globals.TotalOutStandingAmountForPrePaid) ? Globals.TotalOutStandingAmountForPrePaid : totalAmount;



                        summaryElements.Add(new OoPaymentSummaryElement(_languageManager.Language.Label.FromCreditBalance, "- " + _languageManager.Language.Unit.OmrSymbol + " " + fromCreditBalanceAmount, false));
                        // The remainder to pay is clamped at zero and uses the default double
                        // ToString. In the examples above, a 3.000 balance gives "2" and an 8.000
                        // balance gives "0".
                        CheckOutAmount = (double.Parse(totalAmount) - double.Parse(Globals.TotalOutStandingAmountForPrePaid) < 0 ? 0 : double.Parse(totalAmount) - double.Parse(Globals.TotalOutStandingAmountForPrePaid)).ToString();
                        summaryElements.Add(new OoPaymentSummaryElement(_languageManager.Language.Label.Balance, CheckOutAmount, false));

                        // When the credit covers totalCost, the card section is replaced by the
                        // current-credit section, since there is nothing left to charge to a card.
                        if (totalCost <= double.Parse(Globals.TotalOutStandingAmountForPrePaid))
                        {
                            IsToShowSavedCardSection = false;
                            IsToShowCurrentCreditSection = true;
                        }
                    }
                    else
                    {
                        // Without VAT included, the summary shows separate subtotal, VAT and total
                        // rows. With VAT included, it shows one total row that carries the
                        // included-VAT flag. The total is labelled monthly charges in the
                        // prepaid-to-postpaid flow.
                        if (!IsVatIncludedValue)
                        {
                            summaryElements.Add(new OoPaymentSummaryElement(_languageManager.Language.Label.Subtotal,
                                RecurringCost, false));

                            summaryElements.Add(new OoPaymentSummaryElement(Globals.VAT_WITHOUT_PLUS_TEXT,
                                VatAmountCost, false));

                            summaryElements.Add(new OoPaymentSummaryElement(ASPlanDataManager.Instance.IsPreToPostFlow ? _languageManager.Language.Label.MonthlyCharges : _languageManager.Language.Label.Total,
                                TotalCheckoutCost, false));
                        }
                        else
                        {
                            summaryElements.Add(new OoPaymentSummaryElement(ASPlanDataManager.Instance.IsPreToPostFlow ? _languageManager.Language.Label.MonthlyCharges : _languageManager.Language.Label.Total,
                                TotalCheckoutCost, IsVatIncludedValue));
                        }


                        // Turning the credit option off restores the card section and clears
                        // CheckOutAmount, undoing what the credit branch set.
                        IsToShowSavedCardSection = UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL ||
                                                   UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid;
                        IsToShowCurrentCreditSection = false;
                        CheckOutAmount = null;
                    }


                    // Summary rows are swapped in with one Reset call, so the list is never shown
                    // half built.
                    PaymentSummaryElement.Reset(summaryElements);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                IsToShowCurrentCreditSection = false;
            }
        }
    }
}
