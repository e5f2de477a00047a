/*
 * Drives the onboarding checkout screen. It reads the customer's choices from the
 * OnBoardingDataManager singleton: the number, the plan or PAYG plan, add-ons, the smart SIM offer
 * and the delivery method. It turns these into display properties and asks the Matrixx20
 * onboarding manager for a priced checkout. The returned charges are copied into labels and back
 * into the manager, add-ons are trimmed to those the response priced, and payment options and
 * upfront-charge rows are built from the result. The checkout total kept in checkoutValue later
 * decides whether confirming starts a card payment, with the order created once payment succeeds,
 * or sends the create-order request directly. Both request builders derive plan, offers and
 * delivery data the same way from the manager and share GetRequestType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.BL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.Utils;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Matrixx.BL;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.Utils.Improvements;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    /// <summary>
    /// Checkout view model for new-line onboarding and migration. It overrides
    /// BaseCheckoutViewModel hooks for loading, labels, data access, request building, payment
    /// completion and navigation back to add-ons or plans.
    /// </summary>
    public class OBCheckoutViewModel : BaseCheckoutViewModel
    {
        #region Fields
        /// <summary>
        /// Security deposit from the last successful checkout response. It is kept as a number so
        /// HasSecurityDeposit can test it against zero.
        /// </summary>
        private double securityDepositValue;
        /// <summary>
        /// Total checkout price from the last successful checkout response. It stays 0 until
        /// DataAccessAsync succeeds. While it is 0, ConfirmOrderClick takes the direct create-order
        /// branch and the payment-method section is hidden.
        /// </summary>
        private double checkoutValue;
        /// <summary>
        /// Backing field for ByopValue; nothing in this class writes it except through the
        /// property.
        /// </summary>
        private double _byopValue;

        /// <summary>
        /// Backing field for DeliveryDetailLabelColor, despite its name.
        /// </summary>
        protected string _deliveryDetailLabel;
        private string _myNumberLabel;

        private string _myNumber;

        /// <summary>
        /// True only for a prepaid, non-migration onboarding (set in LoadDataAsync); it also gates
        /// the smart SIM row in the upfront-charges dialog.
        /// </summary>
        protected bool _isToShowSmartSimCard;

        protected bool _isToHideSmartSimCardTitle;

        protected bool _isToHideSmartSimCardDetails;

        protected string _smartSimSectionTitle;

        /// <summary>
        /// Either null or a one-element list built by LoadSmartSimData that describes the selected
        /// smart SIM offer as a plan card.
        /// </summary>
        protected List<Matrixx20UnsubscribedPlan> _smartSimOffer;

        private string _deliveryDetailsLabel;
        private DeliveryMethodEnum _deliveryMethod;
        private string _deliveryDetailsTypeLabel;
        private string _nameLabel;
        private string _streetLabel;
        private string _contactLabel;
        private string _deliveryDetailsValueLabel1;
        private string _deliveryDetailsValueLabel2;
        private string _deliveryDetailsValueLabel3;
        /// <summary>
        /// Vanity cost from the checkout response, formatted with one decimal; it is shown for both
        /// Bronze and Silver numbers.
        /// </summary>
        private string _silverNumberPrice;

        #region EAN
        /// <summary>
        /// EAN box fields; the title, subtitle and formatted label are filled in LoadLabels, while
        /// the info icon is not set in this class.
        /// </summary>
        protected string _eanInfoIcon;

        protected string _eanBoxtitle;

        protected string _eanBoxSubtitle;

        protected OoFormattedText _eanFormattedLabel;
        #endregion

        #endregion

        #region Properties



        public double ByopValue
        {
            get => _byopValue;
            set
            {
                Set(() => ByopValue, ref _byopValue, value);
            }
        }

        /// <summary>
        /// Hex colour string for the delivery detail label; the constructor sets it and nothing
        /// else here changes it.
        /// </summary>
        public string DeliveryDetailLabelColor
        {
            get => _deliveryDetailLabel;
            set
            {
                Set(() => DeliveryDetailLabelColor, ref _deliveryDetailLabel, value);
            }
        }

        /// <summary>
        /// Re-read from the singleton on every access, so it follows the manager's current
        /// selection. It is null for a PAYG plan, and callers test PlanIsPAYG or null before using
        /// plan members.
        /// </summary>
        public Matrixx20UnsubscribedPlan SelectedPlan => !OnBoardingDataManager.Instance.PlanIsPAYG
            ? OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan
            : null;

        /// <summary>
        /// Text chosen in LoadLabels: the Silver wording when the selected number's vanity type is
        /// Silver, otherwise the normal number label.
        /// </summary>
        public string MyNumberLabel
        {
            get => _myNumberLabel;
            set
            {
                Set(() => MyNumberLabel, ref _myNumberLabel, value);
            }
        }

        /// <summary>
        /// Selected phone number, copied from OnBoardingDataManager.SelectedNumber in
        /// LoadDataAsync.
        /// </summary>
        public string MyNumber
        {
            get => _myNumber;
            set
            {
                Set(() => MyNumber, ref _myNumber, value);
            }
        }

        public bool IsToShowSmartSimCard
        {
            get => _isToShowSmartSimCard;
            set
            {
                Set(() => IsToShowSmartSimCard, ref _isToShowSmartSimCard, value);
            }
        }

        /// <summary>
        /// Set to true in the constructor; nothing in this class changes it afterwards.
        /// </summary>
        public bool IsToHideSmartSimCardTitle
        {
            get => _isToHideSmartSimCardTitle;
            set
            {
                Set(() => IsToHideSmartSimCardTitle, ref _isToHideSmartSimCardTitle, value);
            }
        }

        /// <summary>
        /// Set to true in the constructor; nothing in this class changes it afterwards.
        /// </summary>
        public bool IsToHideSmartSimCardDetails
        {
            get => _isToHideSmartSimCardDetails;
            set
            {
                Set(() => IsToHideSmartSimCardDetails, ref _isToHideSmartSimCardDetails, value);
            }
        }

        /// <summary>
        /// Name of the static smart SIM offer, taken from its Arabic name when the layout is not
        /// left-to-right and from its English name otherwise.
        /// </summary>
        public string SmartSimSectionTitle
        {
            get => _smartSimSectionTitle;
            set
            {
                Set(() => SmartSimSectionTitle, ref _smartSimSectionTitle, value);
            }
        }

        public List<Matrixx20UnsubscribedPlan> SmartSimOffer
        {
            get => _smartSimOffer;
            set
            {
                Set(() => SmartSimOffer, ref _smartSimOffer, value);
            }
        }

        public string DeliveryDetailsLabel
        {
            get => _deliveryDetailsLabel;
            set
            {
                Set(() => DeliveryDetailsLabel, ref _deliveryDetailsLabel, value);
            }
        }

        /// <summary>
        /// Copied from the manager in LoadDataAsync. The section visibility is then computed from
        /// it together with the migration flag.
        /// </summary>
        public DeliveryMethodEnum DeliveryMethod
        {
            get => _deliveryMethod;
            set
            {
                Set(() => DeliveryMethod, ref _deliveryMethod, value);
            }
        }

        /// <summary>
        /// Either the address caption for Home/Delivery or the appointment caption for any other
        /// method; see LoadLabels.
        /// </summary>
        public string DeliveryDetailsTypeLabel
        {
            get => _deliveryDetailsTypeLabel;
            set
            {
                Set(() => DeliveryDetailsTypeLabel, ref _deliveryDetailsTypeLabel, value);
            }
        }
        /// <summary>
        /// Empty unless the delivery method is Home or Delivery.
        /// </summary>
        public string NameLabel
        {
            get => _nameLabel;
            set
            {
                Set(() => NameLabel, ref _nameLabel, value);
            }
        }
        public string StreetLabel
        {
            get => _streetLabel;
            set
            {
                Set(() => StreetLabel, ref _streetLabel, value);
            }
        }
        public string ContactLabel
        {
            get => _contactLabel;
            set
            {
                Set(() => ContactLabel, ref _contactLabel, value);
            }
        }

        /// <summary>
        /// Holds the recipient's full name for Home/Delivery, the store item name for Pickup/Store,
        /// and empty text otherwise.
        /// </summary>
        public string DeliveryDetailsValueLabel1
        {
            get => _deliveryDetailsValueLabel1;
            set
            {
                Set(() => DeliveryDetailsValueLabel1, ref _deliveryDetailsValueLabel1, value);
            }
        }
        /// <summary>
        /// Street for Home/Delivery; empty for every other method.
        /// </summary>
        public string DeliveryDetailsValueLabel2
        {
            get => _deliveryDetailsValueLabel2;
            set
            {
                Set(() => DeliveryDetailsValueLabel2, ref _deliveryDetailsValueLabel2, value);
            }
        }
        /// <summary>
        /// Contact number for Home/Delivery; empty for every other method.
        /// </summary>
        public string DeliveryDetailsValueLabel3
        {
            get => _deliveryDetailsValueLabel3;
            set
            {
                Set(() => DeliveryDetailsValueLabel3, ref _deliveryDetailsValueLabel3, value);
            }
        }
        /// <summary>
        /// Vanity price text from the checkout response. It feeds both the Bronze and the Silver
        /// row of the upfront-charges dialog.
        /// </summary>
        public string SilverNumberPrice
        {
            get => _silverNumberPrice;
            set
            {
                Set(() => SilverNumberPrice, ref _silverNumberPrice, value);
            }
        }



        #region EAN Properties
        /// <summary>
        /// Bound icon for the EAN box; no code in this class assigns it.
        /// </summary>
        public string EANInfoIcon
        {
            get => _eanInfoIcon;
            set
            {
                Set(() => EANInfoIcon, ref _eanInfoIcon, value);
            }
        }

        public string EANBoxtitle
        {
            get => _eanBoxtitle;
            set
            {
                Set(() => EANBoxtitle, ref _eanBoxtitle, value);
            }
        }

        public string EANBoxSubtitle
        {
            get => _eanBoxSubtitle;
            set
            {
                Set(() => EANBoxSubtitle, ref _eanBoxSubtitle, value);
            }
        }

        /// <summary>
        /// Formatted EAN description built in LoadLabels, with styled and clickable segments.
        /// </summary>
        public OoFormattedText EANFormattedLabel
        {
            get => _eanFormattedLabel;
            set
            {
                Set(() => EANFormattedLabel, ref _eanFormattedLabel, value);
            }
        }
        #endregion

        /// <summary>
        /// Items of the PAYG plan when PlanIsPAYG is set, otherwise the items of the selected
        /// subscription's plan.
        /// </summary>
        public override List<Matrixx20UnsubscribedPlanItem> PlanItems => !OnBoardingDataManager.Instance.PlanIsPAYG
            ? OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan.PlanItems
            : OnBoardingDataManager.Instance.PAYGPlan.PlanItems;

        /// <summary>
        /// Passed straight through from the manager, so add-on changes made on other screens show
        /// here without copying.
        /// </summary>
        public override List<Matrixx20UnsubscribedAddon> SelectedAddons => OnBoardingDataManager.Instance.SelectedAddons;

        #endregion

        #region Constructors
        /// <summary>
        /// Sets initial visibility flags. The plan section appears only when a subscription is
        /// selected or the plan is PAYG.
        /// </summary>
        public OBCheckoutViewModel()
        {
            // Any exception thrown while reading the manager is caught, so construction completes;
            // the assignments after the failing one are skipped.
            try
            {
                DeliveryDetailLabelColor = "#000000";
                IsToShowMyNumberSection = true;
                IsToShowPlanSection = OnBoardingDataManager.Instance.SelectedPlanSubscription != null || OnBoardingDataManager.Instance.PlanIsPAYG;

                IsToShowDeliverySection = true;

                IsToHideSmartSimCardDetails = true;

                IsToHideSmartSimCardTitle = true;

                // VAT flag from the selected plan, or false for PAYG or when there is no plan. It
                // is recomputed in LoadDataAsync and after checkout.
                IsVatIncludedValue = SelectedPlan != null ? SelectedPlan.isVatIncluded : false;
            }
            catch (Exception e)
            {
            }
        }

        #endregion

        /// <summary>
        /// Fills the screen from the stored selections, then awaits the base load. IsLoading stays
        /// true for the whole call.
        /// </summary>
        public async override Task LoadDataAsync()
        {
            IsLoading = true;
            try
            {
                IsVatIncludedValue = SelectedPlan != null ? SelectedPlan.isVatIncluded : false;

                IsToShowAddonsSection = false;

                MyNumber = OnBoardingDataManager.Instance.SelectedNumber;

                // The smart SIM card shows only for prepaid plans outside a migration. This
                // matches the condition under which the request builders filter offers down to the
                // chosen smart SIM.
                IsToShowSmartSimCard = OnBoardingDataManager.Instance.IsPlanPrepaid && !OnBoardingDataManager.Instance.IsOoMigration;

                IsToShowPaymentUpFrontChargesLayout = true;

                IsToShowCheckOutTitle = IsToShowCheckOutSubTitle = true;

                HideChangePlanButton = true;

                // Builds SmartSimOffer before the plan and add-on fields, so it is ready for the
                // upfront-charges dialog.
                LoadSmartSimData();

                var addonsCount = 0;

                // A PAYG plan shows only its name. The price, time unit and currency labels are
                // blanked because PAYG has no recurring price.
                if (OnBoardingDataManager.Instance.PlanIsPAYG)
                {
                    PlanName = OnBoardingDataManager.Instance.PAYGPlan.PlanName;
                    PlanPrice = PlanTimeUnitLabel = PlanPriceUnitLabel = string.Empty;
                }
                else
                {
                    PlanName = SelectedPlan?.PlanName;
                    PlanPriceUnitLabel = SelectedPlan?.PriceCurrencyDisplay;
                    PlanTimeUnitLabel = SelectedPlan?.PricePeriodDisplay;
                    PlanPrice = SelectedPlan?.PriceValueDisplay;
                }

                // Addons is rebuilt from the manager's list on each load. When that list is null
                // it is cleared, so add-ons left over from an earlier visit do not linger.
                if (OnBoardingDataManager.Instance.SelectedAddons != null)
                {
                    Addons.Reset(OnBoardingDataManager.Instance.SelectedAddons);

                    addonsCount = Addons.Count;
                }
                else
                {
                    Addons.Clear();
                }

                IsToShowAddonsList = Addons.Count > 0;

                // The add-on count is inserted into the localized format. For example, with two
                // selected add-ons the label's placeholder receives 2; with none it receives 0.
                AddonsLabel = string.Format(_languageManager.Language.Label.AddonsLabel, addonsCount);

                // The button reads as "add more" when add-ons exist and as "add purchase" when
                // there are none.
                if (addonsCount > 0)
                {
                    AddAddonsButtonText = _languageManager.Language.BtnLabel.AddMore;
                }
                else
                {
                    AddAddonsButtonText = _languageManager.Language.BtnLabel.AddPurchase;
                }

                DeliveryMethod = OnBoardingDataManager.Instance.DeliveryMethod;
                // The delivery section is hidden for the Checkout delivery method and during
                // migration. LoadLabels also writes this flag, so the last writer wins.
                IsToShowDeliverySection = DeliveryMethod != DeliveryMethodEnum.Checkout && !OnBoardingDataManager.Instance.IsOoMigration;
                IsToShowEANSection = !OnBoardingDataManager.Instance.IsOoMigration;
            }
            catch (Exception e)
            {

            }

            // Awaited outside the try block, so the base load runs even if filling the fields
            // above threw.
            await base.LoadDataAsync();

            IsLoading = false;
        }

        #region Implemented Abstract Methods

        /// <summary>
        /// Produces SmartSimOffer from the first static offer in the manager's Offers and the
        /// selected smart SIM offer. If Offers is null or holds no static offer, SmartSimOffer is
        /// left as it was. If either offer is missing, it is set to null.
        /// </summary>
        private void LoadSmartSimData()
        {
            if (OnBoardingDataManager.Instance.Offers != null && OnBoardingDataManager.Instance.Offers.OfType<Matrixx20ObStaticOffer>().Any())
            {
                var smartSimOffer = OnBoardingDataManager.Instance.Offers.OfType<Matrixx20ObStaticOffer>().FirstOrDefault();
                if (smartSimOffer != null && OnBoardingDataManager.Instance.SelectedSmartSimOffer != null)
                {
                    // A price that cannot be parsed falls back to Globals.SMART_SIM_PRICE. For
                    // example, "2.5" gives 2.5, while "" or "N/A" give the global default.
                    if (!double.TryParse(OnBoardingDataManager.Instance.SelectedSmartSimOffer.Price, out var price))
                    {
                        price = Globals.SMART_SIM_PRICE;
                    }

                    SmartSimSectionTitle = !SettingsManager.IsLTR ? smartSimOffer.NameAr : smartSimOffer.EngName;
                    // The same localized name serves as both the card title and the plan name of
                    // the synthetic plan below.
                    var title = !SettingsManager.IsLTR ? smartSimOffer.NameAr : smartSimOffer.EngName;

                    var unSubscribedPlansCore = new List<Matrixx20UnsubscribedPlan>();

                    // Wraps the smart SIM offer in a Matrixx20UnsubscribedPlan so the existing
                    // plan-card layout can display it. The serial number acts as both resource and
                    // catalog id, and the first item is a SIM-card row.
                    unSubscribedPlansCore.Add(new Matrixx20UnsubscribedPlan
                    {
                        Title = title,
                        ResourceId = OnBoardingDataManager.Instance.SelectedSmartSimOffer.SerialNumber,
                        CatalogItemId = OnBoardingDataManager.Instance.SelectedSmartSimOffer.SerialNumber,
                        PlanName = title,
                        DetailsTitle = _languageManager.Language.Label.Details,
                        Details = SettingsManager.IsLTR ? OnBoardingDataManager.Instance.SelectedSmartSimOffer.Description : OnBoardingDataManager.Instance.SelectedSmartSimOffer.DescriptionAr,
                        PriceValue = price,
                        PlanItems = new List<Matrixx20UnsubscribedPlanItem>
                        {
                            new Matrixx20UnsubscribedPlanItem
                            {
                                IconId = PclImages.Sim_card_checkout,
                                Value = _languageManager.Language.Label.SimCardTextLabel,
                                Unit=string.Empty,
                            },
                        }
                    });


                    // A CREDIT offer adds a second row to the single plan: a credit icon with the
                    // offer's localized name.
                    if (OnBoardingDataManager.Instance.SelectedSmartSimOffer.OfferType == "CREDIT")
                    {
                        unSubscribedPlansCore.FirstOrDefault()?.PlanItems.Add(new Matrixx20UnsubscribedPlanItem
                        {
                            IconId = PclImages.Addons.ro_credit_checkout,
                            Value = SettingsManager.IsLTR? OnBoardingDataManager.Instance.SelectedSmartSimOffer.EngName : OnBoardingDataManager.Instance.SelectedSmartSimOffer.NameAr,
                            Unit = string.Empty
                        });
                    }

                    SmartSimOffer = unSubscribedPlansCore;
                }
                else
                {
                    SmartSimOffer = null;
                }
            }
        }

        /// <summary>
        /// Requests the priced checkout and maps the result onto the screen. The response falls
        /// into three cases: no result and no error gives a generic retry, success maps the
        /// charges, and anything else shows the server's error message. Any exception is caught,
        /// leaving properties as far as they were set.
        /// </summary>
        protected async override Task DataAccessAsync()
        {
            try
            {
                var paymenOptions = new List<OoPaymentMethodElement>();
                // The change-plan button, hidden in LoadDataAsync, becomes visible again once
                // pricing is requested.
                HideChangePlanButton = false;
                // The migration flag is passed alongside the request built by
                // CreateCheckoutRequest.
                var checkOut = await Matrixx20OnBoardingManager.Matrixx20GetCheckoutInfo(CreateCheckoutRequest(), OnBoardingDataManager.Instance.IsOoMigration);
                if (checkOut.Result == null && checkOut.ErrorMessage == null)
                {
                    ShowRetryMessageWithCloseCommand(_languageManager.Language.Error.SomethingWentWrong, BackCommand);
                }
                else if (checkOut.HasSuccess)
                {
                    // Money values are formatted to three decimals. On iOS a separate currency
                    // format string is used for VAT and total; the recurring cost goes through
                    // GetPriceWithCurrencyOMR.
                    RecurringCost = GeneralUtils.GetPriceWithCurrencyOMR(checkOut.Result.RecurringCharges.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));
                    VatAmountCost = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS :_languageManager.Language.Unit.OmrSymbolWithValue, checkOut.Result.vatPrice.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));
                    TotalCheckoutCost = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS :_languageManager.Language.Unit.OmrSymbolWithValue, checkOut.Result.totalCharges.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));
                    // The vanity price uses one decimal, unlike the three-decimal totals above.
                    // HasVanityCost is true only for a cost above zero.
                    SilverNumberPrice = checkOut.Result.VanityCost.ToString(PclConstants.NUMBER_FORMAT_ONE_DECIMAL);
                    HasVanityCost = checkOut.Result.VanityCost > 0;
                    securityDepositValue = checkOut.Result.SecurityDeposit;
                    SecurityDepositPrice = securityDepositValue.ToString(PclConstants.NUMBER_FORMAT_ONE_DECIMAL);
                    // The deposit row needs both a positive deposit and a POSTPAID_DIGITAL plan
                    // type. For example, a deposit of 5 on a prepaid plan shows no deposit row.
                    HasSecurityDeposit = securityDepositValue > 0 && OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.POSTPAID_DIGITAL;
                    // Writes the deposit, recurring charge and total back into the shared manager
                    // for use outside this view model.
                    OnBoardingDataManager.Instance.CreditLimitData.SecurityDepositValue = checkOut.Result.SecurityDeposit;
                    OnBoardingDataManager.Instance.DigitalPlanPrice = checkOut.Result.RecurringCharges;
                    OnBoardingDataManager.Instance.DigitalPlanCheckoutPrice = checkOut.Result.totalCharges;
                    IsVatIncludedValue = SelectedPlan != null ? SelectedPlan.isVatIncluded : false;
                    // Stored for ConfirmOrderClick and the payment-section flag below; the same
                    // value is shown as the upfront charges text.
                    checkoutValue = checkOut.Result.totalCheckoutPrice;
                    UpfrontChargesCost = GeneralUtils.GetPriceWithCurrencyOMR(checkOut.Result.totalCheckoutPrice.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));
                    checkOut.Result.PaymentOptions.ForEach(option =>
                    {
                        paymenOptions.Add(new OoPaymentMethodElement { PaymentOption = option });
                    });

                    // PAY_LATER is appended as an extra option only for a prepaid plan with a
                    // non-vanity number, and only when the response allows the deposit to be paid
                    // later.
                    if (OnBoardingDataManager.Instance.IsPlanPrepaid &&
                        checkOut.Result.SecurityDepositCanBePaidLater &&
                        OnBoardingDataManager.Instance.SelectedNumberVanityType == VanityTypeEnum.NonVanity)
                    {
                        paymenOptions.Add(new OoPaymentMethodElement { PaymentOption = PaymentOptionEnum.PAY_LATER });
                    }

                    // The first option is pre-selected both in its element flag and in
                    // PaymentMethodSelected, so confirming works without a user choice. An empty
                    // list still resets the collection, clearing old options.
                    if (paymenOptions.Count > 0)
                    {
                        paymenOptions[0].IsSelected = true;
                        PaymentMethods.Reset(paymenOptions);
                        PaymentMethodSelected = PaymentMethods[0];
                    }
                    else
                    {
                        PaymentMethods.Reset(paymenOptions);
                    }

                    if (!OnBoardingDataManager.Instance.PlanIsPAYG
                        && SelectedPlan.HasByopValues)
                    {
                        // UpdateCheckOut, called next, sets PlanPrice again for a BYOP plan, from
                        // the plan's BYOP price or a placeholder.
                        PlanPrice = checkOut.Result.Byop.Price.ToString(PclConstants.NUMBER_FORMAT_ONE_DECIMAL);
                    }

                    // Must run before SetUpFrontCharges, because it updates add-on prices and
                    // removes unpriced add-ons that the dialog then sums.
                    UpdateCheckOut(checkOut.Result);

                    // ETC is recorded only when something is payable and the contract dues carry a
                    // positive ETC. For example, checkoutValue 10 with Etc 3 sets
                    // ContractDuesTotalCost to 3 and HasETCCost to true; Etc 0 or null leaves both
                    // untouched.
                    if (checkoutValue > 0 && checkOut.Result._ContractDues?.Etc > 0)
                    {
                        ContractDuesTotalCost = checkOut.Result._ContractDues.Etc;
                        HasETCCost = ContractDuesTotalCost > 0;
                        OnBoardingDataManager.Instance.ETCAmountValue = checkOut.Result._ContractDues.Etc;
                    }
                    SetUpFrontCharges();
                }
                else
                {
                    ShowRetryMessageWithCloseCommand(checkOut.ErrorMessage, BackCommand);
                }
                // Evaluated after every branch. After a failed call checkoutValue keeps its
                // previous value, which is 0 on a first load, so the payment-method section stays
                // hidden.
                IsToShowSelectPaymentMethodSection = PaymentMethods.Count > 0 && checkoutValue > 0;
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// A BYOP plan takes its values from the response's BYOP block; any other plan takes them
        /// from its plan block. A PAYG plan (SelectedPlan null) touches neither, and add-ons are
        /// updated in every case.
        /// </summary>
        private void UpdateCheckOut(Matrixx20CheckoutResponse checkOutResponse)
        {
            if (SelectedPlan != null
                && SelectedPlan.HasByopValues)
            {
                UpdateByopPlan(checkOutResponse.Byop);
            }
            else if (SelectedPlan != null)
            {
                UpdateNonByopPlan(checkOutResponse.Plan);
            }

            UpdateAddons(checkOutResponse.Addons);
        }

        /// <summary>
        /// With a plan block, the price comes from the response at one decimal. Without one, the
        /// price and BYOP values revert to placeholders.
        /// </summary>
        private void UpdateNonByopPlan(CheckOutPlanResponse plan)
        {
            if (plan != null)
            {
                PlanPrice = plan.Price.ToString(PclConstants.NUMBER_FORMAT_ONE_DECIMAL);
            }
            else
            {
                ResetPlanValues();
            }
        }

        /// <summary>
        /// Uses the plan's own BYOP price, not the response's. Each grant is shown only when
        /// positive, so a voice grant of 0 leaves the local value empty; units come from the
        /// selected plan.
        /// </summary>
        private void UpdateByopPlan(Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.Byop.Allowance byop)
        {
            if (byop != null)
            {
                PlanPrice = SelectedPlan.ByopPrice.ToString();
                PlanByopLocalValue = (byop.VoiceGrant > 0) ? byop.VoiceGrant.ToString() : string.Empty;
                PlanByopDataValue = (byop.DataGrant > 0) ? byop.DataGrant.ToString() : string.Empty;
                PlanByopDataUnitText = SelectedPlan.ByopDataUnit;
                PlanByopLocalUnitText = SelectedPlan.ByopVoiceUnit;
            }
            else
            {
                ResetPlanValues();
            }
        }

        /// <summary>
        /// Keeps only add-ons that the checkout response priced and copies their prices. Each
        /// add-on Id is converted to Int64 and compared with a response SerialNumber; for example
        /// Id "1234" matches SerialNumber 1234. A null response list leaves Addons unchanged.
        /// </summary>
        private void UpdateAddons(List<CheckOutAddonResponse> checkOutAddons)
        {
            if (checkOutAddons != null)
            {
                // Iterates over a snapshot from ToList, because Addons is modified inside the
                // loop.
                foreach (var addon in Addons.ToList())
                {
                    if (checkOutAddons.Any(checkoutAddon => checkoutAddon.SerialNumber == Convert.ToInt64(addon.Id)))
                    {
                        addon.PriceAmountValue = checkOutAddons.FirstOrDefault(checkoutAddon => checkoutAddon.SerialNumber == Convert.ToInt64(addon.Id)).Price;
                    }
                    else
                    {
                        Addons.Remove(addon);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the single upfront-charges summary row, whose help button runs
        /// ShowUpfrontChargesCommand. It also refreshes the detailed rows shown in the dialog.
        /// </summary>
        public override void SetUpFrontCharges()
        {
            FastObservableCollection<OoTitleValueInfoElement> listUpFrontCharges = new FastObservableCollection<OoTitleValueInfoElement>();
            OoTitleValueInfoButton button = new OoTitleValueInfoButton
            {
                ButtonImage = PclImages.Help,
                ButtonCommand = ShowUpfrontChargesCommand
            };
            listUpFrontCharges.Add(new OoTitleValueInfoElement
            {
                BackgroundColor = "#FFFFFF",
                ValueInfoColor = string.Empty,
                ValueInfoDescriptionColor = "#ED1C24",
                ValueInfoTitleColor = "#000000",
                ValueInfoDescription = UpfrontChargesCost,
                ValueInfoTitle = _languageManager.Language.Label.UpfrontCharges,
                HasRoundCorners = false,
                HasVatText = true,
                Button = button,
            });



            // The dialog list is refreshed before the summary collection is replaced, so both
            // reflect the same checkout data.
            GetUpfrontChargesForDialog();
            UpfrontCharges = listUpFrontCharges;
        }

        /// <summary>
        /// Lists the dialog rows in a fixed order. Smart SIM and the prepaid plan price come first,
        /// then the prepaid add-on total and the security deposit. Last comes at most one of ETC
        /// during migration, or the Bronze or Silver vanity price.
        /// </summary>
        private void GetUpfrontChargesForDialog()
        {
            FastObservableCollection<OoTitleValueInfoElement> listUpFrontCharges = new FastObservableCollection<OoTitleValueInfoElement>();

            if (IsToShowSmartSimCard)
            {
                listUpFrontCharges.Add(GetDefaultTitleValueInfoElement(_languageManager.Language.Label.SmartSimItemTitle, SmartSimOffer.FirstOrDefault().PriceValue.ToString(PclConstants.NUMBER_FORMAT_ONE_DECIMAL), false));
            }

            // The plan row is added only for prepaid plans with a non-blank price, so a PAYG plan
            // with its emptied price adds none.
            if (OnBoardingDataManager.Instance.IsPlanPrepaid && !string.IsNullOrWhiteSpace(PlanPrice))
            {
                listUpFrontCharges.Add(GetDefaultTitleValueInfoElement(_languageManager.Language.Label.PlanLabel, PlanPrice, false));
            }

            if (OnBoardingDataManager.Instance.IsPlanPrepaid && Addons.Count > 0)
            {
                // Add-on prices are summed into one row. For example, prices 1.5 and 2.0 give 3.5,
                // formatted as "3.5".
                var totalPriceAddons = 0.0;
                Addons.ForEach(addon =>
                {
                    totalPriceAddons += addon.PriceAmountValue;
                });
                listUpFrontCharges.Add(GetDefaultTitleValueInfoElement(_languageManager.Language.Label.AddOns, totalPriceAddons.ToString(PclConstants.NUMBER_FORMAT_ONE_DECIMAL), false));
            }



            if (HasSecurityDeposit)
            {
                listUpFrontCharges.Add(GetDefaultTitleValueInfoElement(_languageManager.Language.Label.SecurityDeposit, SecurityDepositPrice, false));
            }

            // During migration only the ETC row can be added here, so vanity rows are skipped even
            // for a vanity number.
            if (OnBoardingDataManager.Instance.IsOoMigration)
            {
                if (HasETCCost)
                    listUpFrontCharges.Add(GetDefaultTitleValueInfoElement(_languageManager.Language.Label.ETC, OnBoardingDataManager.Instance.ETCAmountValue?.ToString(PclConstants.NUMBER_FORMAT_ONE_DECIMAL), false));
            }
            else if (OnBoardingDataManager.Instance.SelectedNumberVanityType == VanityTypeEnum.Bronze)
            {
                // Bronze numbers reuse SilverNumberPrice, which holds the response's vanity cost
                // whatever the vanity type.
                listUpFrontCharges.Add(GetDefaultTitleValueInfoElement(_languageManager.Language.Label.BronzeToBuy, SilverNumberPrice, false));
            }
            else if (OnBoardingDataManager.Instance.SelectedNumberVanityType == VanityTypeEnum.Silver)
            {
                listUpFrontCharges.Add(GetDefaultTitleValueInfoElement(_languageManager.Language.Label.SilverNumber, SilverNumberPrice, false));
            }

            UpfrontChargesForDialog.Reset(listUpFrontCharges);
        }

        /// <summary>
        /// Sets the screen's texts after the base labels. Delivery rows are filled according to the
        /// manager's delivery method, and the plan header is repeated with the BYOP visibility
        /// decided from the selected plan's BYOP choices.
        /// </summary>
        protected override void LoadLabels()
        {
            base.LoadLabels();

            TitleView = _languageManager.Language.Title.OnBoarding.CheckoutTitle;
            IsToShowConfirmOrderButton = true;
            MyNumberLabel = OnBoardingDataManager.Instance.SelectedNumberVanityType == VanityTypeEnum.Silver ? _languageManager.Language.Label.MyNumberSilver : _languageManager.Language.Label.MyNumberLabel;

            DeliveryDetailsLabel = _languageManager.Language.Label.DeliveryDetailsLabel;

            // Home and Delivery show an address block, and Pickup and Store show the booked store
            // name. Every other method, including Checkout, hides the section and blanks all rows.
            switch (OnBoardingDataManager.Instance.DeliveryMethod)
            {
                case DeliveryMethodEnum.Home:
                case DeliveryMethodEnum.Delivery:
                    IsToShowDeliverySection = true;
                    DeliveryDetailsTypeLabel = _languageManager.Language.Label.Address;
                    ContactLabel = _languageManager.Language.Label.Contact;
                    NameLabel = _languageManager.Language.Label.Name;
                    StreetLabel = _languageManager.Language.Label.Street;
                    // A missing address yields empty strings, not null, for each row.
                    DeliveryDetailsValueLabel1 = OnBoardingDataManager.Instance.DeliveryAddress?.FullName ?? "";
                    DeliveryDetailsValueLabel2 = OnBoardingDataManager.Instance.DeliveryAddress?.Street ?? "";
                    DeliveryDetailsValueLabel3 = OnBoardingDataManager.Instance.DeliveryAddress?.ContactNumber ?? "";
                    break;
                case DeliveryMethodEnum.Pickup:
                case DeliveryMethodEnum.Store:
                    IsToShowDeliverySection = true;
                    DeliveryDetailsTypeLabel = _languageManager.Language.Label.AppointmentBooked;
                    ContactLabel = string.Empty;
                    NameLabel = string.Empty;
                    StreetLabel = string.Empty;
                    DeliveryDetailsValueLabel1 = OnBoardingDataManager.Instance.DeliveryStore?.ItemName ?? "";
                    DeliveryDetailsValueLabel2 = string.Empty;
                    DeliveryDetailsValueLabel3 = string.Empty;
                    break;
                default:
                    IsToShowDeliverySection = false;
                    DeliveryDetailsTypeLabel = _languageManager.Language.Label.AppointmentBooked;
                    ContactLabel = string.Empty;
                    NameLabel = string.Empty;
                    StreetLabel = string.Empty;
                    DeliveryDetailsValueLabel1 = string.Empty;
                    DeliveryDetailsValueLabel2 = string.Empty;
                    DeliveryDetailsValueLabel3 = string.Empty;
                    break;
            }

            try
            {
                // Reset first so a PAYG plan, or a missing plan, never shows the BYOP block.
                IsToShowByopPlan = false;
                PlanTitle = _languageManager.Language.Label.PlanLabel;


                if (OnBoardingDataManager.Instance.PlanIsPAYG)
                {
                    PlanName = OnBoardingDataManager.Instance.PAYGPlan.PlanName;
                    PlanPriceUnitLabel = PlanTimeUnitLabel = PlanPrice = string.Empty;
                }
                else if (SelectedPlan != null)
                {
                    PlanName = SelectedPlan.PlanName;
                    PlanPrice = SelectedPlan.PriceValueDisplay;
                    PlanPriceUnitLabel = SelectedPlan.PriceCurrencyDisplay;
                    PlanTimeUnitLabel = SelectedPlan.PricePeriodDisplay;

                    // BYOP details appear when either the internet or the voice BYOP selection is
                    // above zero.
                    IsToShowByopPlan = SelectedPlan.SelectedInternetByop > 0 || SelectedPlan.SelectedVoiceByop > 0;

                    if (IsToShowByopPlan)
                    {
                        SetByopPropertiesFromSelectedPlan(SelectedPlan);
                    }
                }

            }
            catch (Exception e)
            {
            }

            EANBoxtitle = _languageManager.Language.Label.EANTitle;
            EANBoxSubtitle = _languageManager.Language.Label.EANSubitle;



            // The full description is the four localized parts joined with single spaces. Parts
            // two and four are overlaid with their own font, size and colour, and part four is
            // clickable and runs OpenEANPopUpCommand.
            EANFormattedLabel = new OoFormattedText(_languageManager.Language.Label.EANDescription1 + " " + _languageManager.Language.Label.EANDescription2 + " " + _languageManager.Language.Label.EANDescription3 + " " + _languageManager.Language.Label.EANDescription4, null, "#000000", false, false, false, new List<FormattedText>
                        {
                            new FormattedText{ Text = _languageManager.Language.Label.EANDescription2, FontFamily = Selfcare.PCL.Legacy.BL.Enum.FontFamily.CymevikHeavy, Color ="#3B3B3B", FontSize = 11} ,
                            new FormattedText{ Text = _languageManager.Language.Label.EANDescription4, FontFamily = Selfcare.PCL.Legacy.BL.Enum.FontFamily.CymevikHeavy, Color ="#ED1C24", FontSize = 13, Isclickable = true, ClickCommand = OpenEANPopUpCommand} }, FontStyleEnum.NotoSansBold, false);


        }

        /// <summary>
        /// Validates the chosen method, then picks a route by checkoutValue and payment option. A
        /// card starts a payment, and a voucher or pay-later creates the order directly with its
        /// own error handling. Anything else, including a zero total or a null method, also creates
        /// the order directly.
        /// </summary>
        protected async override void ConfirmOrderClick(OoPaymentMethodElement method)
        {
            if (!ConfirmButtonEnabled)
            {
                return;
            }


            // Voucher codes are checked as empty first, then for format, before any loading or
            // network work starts. Each failure shows its own alert and stops.
            if (method?.PaymentOption == PaymentOptionEnum.VOUCHER)
            {
                if (ValidateFields.IsEmpty(method.VoucherCode))
                {
                    DialogService.ShowAlert(_languageManager.Language.Title.WarningMessage, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.ValidationEmptyVoucherCode);
                    return;
                }

                if (!ValidateFields.MandatoryVoucherNumberIsValid(method.VoucherCode))
                {
                    DialogService.ShowAlert(_languageManager.Language.Title.WarningMessage, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.ValidationInvalidVoucherCode);
                    return;
                }
            }

            IsLoading = true;

            // Cleared before any route so a transaction id from an earlier attempt is not put into
            // CreateOrderRequest.
            TransactionId = null;

            if (checkoutValue > 0 && method?.PaymentOption == PaymentOptionEnum.DEBIT_AND_CREDIT_CARD)
            {
                // The manager's user id is cast to int for StartPayment.
                var userId = (int)OnBoardingDataManager.Instance.UserInformation.UserId;

                // Only starts the card payment; the order is created afterwards in
                // PaymentDoneSuccessfulyHandler.
                await StartPayment(Matrixx20CurrentTransactionFlowEnum.ONBOARDING, userId, checkoutValue);
            }
            else if (checkoutValue > 0 && method?.PaymentOption == PaymentOptionEnum.VOUCHER)
            {
                var createOrderResult = await Matrixx20OnBoardingManager.Matrixx20CreateOrder(CreateOrderRequest());

                if (createOrderResult.HasSuccess)
                {
                    _navigationService.NavigateTo("OBCongratulationsView", null, NavigationStackMode.CLEAR_STACK);
                }
                else
                {
                    string errorMessage;

                    // An insufficient-recharge failure fills the message with the current balance
                    // and the missing amount from the result. A recharge error has a fixed
                    // message, and all other failures use the server's message.
                    if (createOrderResult.RequestErrorType == RequestErrorTypeEnum.MIGRATION_INSUFFICIENT_RECHARGE_AMOUNT)
                        errorMessage = string.Format(_languageManager.Language.Msg.MigrationInsufficientRechargeAmount, createOrderResult.Result.CurrentBalance, createOrderResult.Result.MissingAmount);
                    else if (createOrderResult.RequestErrorType == RequestErrorTypeEnum.MIGRATION_RECHARGE_ERROR)
                        errorMessage = _languageManager.Language.Msg.MigrationRechargeError;
                    else
                        errorMessage = createOrderResult.ErrorMessage;

                    ShowRetryMessage(errorMessage);
                }
            }
            else if (checkoutValue > 0 && method?.PaymentOption == PaymentOptionEnum.PAY_LATER)
            {
                var createOrderResult = await Matrixx20OnBoardingManager.Matrixx20CreateOrder(CreateOrderRequest());

                if (createOrderResult.HasSuccess)
                {
                    _navigationService.NavigateTo("OBCongratulationsView", null, NavigationStackMode.CLEAR_STACK);
                }
                else
                {
                    ShowWarningMessage(createOrderResult.ErrorMessage, null);
                }
            }
            else
            {
                var createOrderResult = await Matrixx20OnBoardingManager.Matrixx20CreateOrder(CreateOrderRequest());

                if (createOrderResult.HasSuccess)
                {
                    _navigationService.NavigateTo("OBCongratulationsView", null, NavigationStackMode.CLEAR_STACK);
                }
                else
                {
                    ShowWarningMessage(createOrderResult.ErrorMessage, null);
                }
            }
            IsLoading = false;
        }

        /// <summary>
        /// Creates the order once the card payment is reported successful. Both navigation and the
        /// warning run on the main thread, because the awaited call may continue off it. Success
        /// clears the stack and opens the congratulations view.
        /// </summary>
        protected async override void PaymentDoneSuccessfulyHandler(FetchTransactionStatusResponse transactionStatusResponse, int transactionID = 0)
        {
            var createOrderResponse = await Matrixx20OnBoardingManager.Matrixx20CreateOrder(CreateOrderRequest());

            if (createOrderResponse.HasSuccess)
            {
                RunOnMainThread(async () =>
                {
                    IsLoading = false;
                    _navigationService.NavigateTo("OBCongratulationsView", null, NavigationStackMode.CLEAR_STACK);
                });
            }
            else
            {
                RunOnMainThread(async () =>
                {
                    IsLoading = false;
                    ShowWarningMessage(createOrderResponse.ErrorMessage, null);
                });
            }

        }

        /// <summary>
        /// Builds the pricing request from the manager's selections. Add-ons carry serial,
        /// recurrence and validity only; plan data, delivery method and offers depend on PAYG,
        /// BYOP, prepaid and migration state.
        /// </summary>
        protected override Matrixx20CheckoutRequest CreateCheckoutRequest()
        {
            List<Matrixx20ObAddonRequest> selectedAddons = new List<Matrixx20ObAddonRequest>();
            OnBoardingDataManager.Instance.SelectedAddons.ForEach(addon =>
            {
                selectedAddons.Add(new Matrixx20ObAddonRequest { SerialNumber = addon.Id, IsRecurring = addon.IsRecurring, ValidityPeriod = addon.ValidityPeriod });
            });

            var deliveryMethod = string.Empty;

            // Home maps to the Delivery name and every other method to the Pickup name. The
            // Checkout method is then replaced by null in the initializer.
            if (OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Home)
            {
                deliveryMethod = DeliveryMethodEnum.Delivery.ToString();
            }
            else
            {
                deliveryMethod = DeliveryMethodEnum.Pickup.ToString();
            }


            var request = new Matrixx20CheckoutRequest
            {
                UserInformation = OnBoardingDataManager.Instance.UserInformation,
                Msisdn = OnBoardingDataManager.Instance.SelectedNumber,
                MsisdnReservationId = OnBoardingDataManager.Instance.OnBoardingApisUuid,
                PlanSubscriptionPeriod = OnBoardingDataManager.Instance.PlanIsPAYG
                    ? PlanSubscriptionPeriodEnum.NO_CONTRACT
                    : OnBoardingDataManager.Instance.SelectedPlanSubscription.Period,
                VanityType = OnBoardingDataManager.Instance.SelectedNumberVanityType,
                SelectedAddons = selectedAddons,
                DeliveryMethod = OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Checkout ? null : deliveryMethod,
                RequestType = GetRequestType()
            };

            // For prepaid onboarding outside migration, only offers matching the selected smart
            // SIM's serial number and category are sent; otherwise all offers are sent.
            if (OnBoardingDataManager.Instance.IsPlanPrepaid && !OnBoardingDataManager.Instance.IsOoMigration)
            {
                request.Offers = OnBoardingDataManager.Instance.Offers.Where(arg => arg.SerialNumber == OnBoardingDataManager.Instance.SelectedSmartSimOffer.SerialNumber &&
                    arg.CategoryName == OnBoardingDataManager.Instance.SelectedSmartSimOffer.CategoryName).ToList();
            }
            else
            {
                request.Offers = OnBoardingDataManager.Instance.Offers;
            }

            try
            {
                // An empty mobile number (null does not qualify) is filled from the active,
                // non-guest user's selected number. Exceptions here are caught so the request is
                // still returned.
                if (request?.UserInformation?.MobileNumber == string.Empty && UserManager.Instance.HasActiveUser && !UserManager.Instance.ActiveUser.IsGuest)
                {
                      request.UserInformation.MobileNumber = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;
                }
            }
            catch (Exception e)
            {
            }

            // PAYG sends no plan. A BYOP plan sends grants, units, price and upper-cased period
            // instead of a plan. Any other plan is sent as a recurring BASEPLAN with its id, name,
            // subcategory and validity.
            if (OnBoardingDataManager.Instance.PlanIsPAYG)
            {
                request.SelectedPlan = null;
            }
            else if (SelectedPlan.HasByopValues)
            {
                request.ByopPlan = new ByopRequest
                {
                    DataGrant = SelectedPlan.SelectedInternetByop,
                    VoiceGrant = SelectedPlan.SelectedVoiceByop,
                    DataUnit = SelectedPlan.ByopDataUnit,
                    VoiceUnit = SelectedPlan.ByopVoiceUnit,
                    Price = SelectedPlan.ByopPrice,
                    Validity = SelectedPlan.SelectedPeriod.ToString().ToUpper()
                };
            }
            else
            {
                request.SelectedPlan = new Matrixx20ObPlanRequest
                {
                    SerialNumber = SelectedPlan.Id.ToString(),
                    EngName = SelectedPlan.PlanName,
                    IsRecurring = true,
                    OfferType = Matrixx20OfferTypeEnum.BASEPLAN.ToString(),
                    OfferSubType = SelectedPlan.PlanSubCategory,
                    ValidityPeriod = SelectedPlan.ValidityPeriod
                };
            }

            // Home and Delivery attach the address and clear the store id, while Pickup and Store
            // attach the store id. Any other method clears both.
            switch (OnBoardingDataManager.Instance.DeliveryMethod)
            {
                case DeliveryMethodEnum.Home:
                case DeliveryMethodEnum.Delivery:
                    request.DeliveryAddress = OnBoardingDataManager.Instance.DeliveryAddress;
                    request.DeliveryStoreId = null;
                    break;
                case DeliveryMethodEnum.Pickup:
                case DeliveryMethodEnum.Store:
                    request.DeliveryStoreId = OnBoardingDataManager.Instance.DeliveryStore.Id;
                    break;
                default:
                    request.DeliveryAddress = null;
                    request.DeliveryStoreId = null;
                    break;
            }

            return request;
        }

        /// <summary>
        /// Maps the migration path to a numeric request type. Outside migration, prepaid gives 1
        /// and anything else 0. In migration, POSTPAID to POSTPAID_DIGITAL gives 2, PREPAID to
        /// PREPAID_DIGITAL gives 3, PREPAID_DIGITAL to POSTPAID_DIGITAL gives 4, and any other pair
        /// gives 5.
        /// </summary>
        protected int GetRequestType()
        {
            var oldMsisdnSubscriptionType = OnBoardingDataManager.Instance.OldOoSubscriptionType;
            var newMsisdnSubscriptionType = OnBoardingDataManager.Instance.SelectedPlanType;

            if (OnBoardingDataManager.Instance.IsOoMigration)
            {
                if (oldMsisdnSubscriptionType == Matrixx20SubscriptionTypeEnum.POSTPAID &&
                    newMsisdnSubscriptionType == Matrixx20SubscriptionTypeEnum.POSTPAID_DIGITAL)
                {
                    return 2;
                }
                else if (oldMsisdnSubscriptionType == Matrixx20SubscriptionTypeEnum.PREPAID &&
                    newMsisdnSubscriptionType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL)
                {
                    return 3;
                }
                else if (oldMsisdnSubscriptionType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL &&
                    newMsisdnSubscriptionType == Matrixx20SubscriptionTypeEnum.POSTPAID_DIGITAL)
                {
                    return 4;
                }
                else
                {
                    return 5;
                }
            }
            else
            {
                return OnBoardingDataManager.Instance.IsPlanPrepaid ? 1 : 0;
            }
        }

        /// <summary>
        /// Builds the order request like CreateCheckoutRequest, with these differences. Add-ons
        /// also carry name and offer type, and the migration flag is set. A voucher and the payment
        /// transaction id are attached when present. The BYOP block omits the price.
        /// </summary>
        protected override Matrixx20CreateOrderRequest CreateOrderRequest()
        {
            List<Matrixx20ObAddonRequest> selectedAddons = new List<Matrixx20ObAddonRequest>();
            OnBoardingDataManager.Instance.SelectedAddons.ForEach(addon =>
            {
                selectedAddons.Add(new Matrixx20ObAddonRequest { SerialNumber = addon.Id, IsRecurring = addon.IsRecurring, EngName = addon.Name, OfferType = addon.FilterTypeEnum.ToString(), ValidityPeriod = addon.ValidityPeriod });
            });

            var deliveryMethod = string.Empty;

            // With an active user whose selected number is not an EC user, Home maps to Delivery
            // and anything else to Pickup. Otherwise the delivery method's own enum name is sent.
            if (UserManager.Instance.HasActiveUser && !UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
            {
                if (OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Home)
                {
                    deliveryMethod = DeliveryMethodEnum.Delivery.ToString();
                }
                else
                {
                    deliveryMethod = DeliveryMethodEnum.Pickup.ToString();
                }
            }
            else
            {
                deliveryMethod = OnBoardingDataManager.Instance.DeliveryMethod.ToString();
            }

            var request = new Matrixx20CreateOrderRequest
            {
                UserInformation = OnBoardingDataManager.Instance.UserInformation,
                Msisdn = OnBoardingDataManager.Instance.SelectedNumber,
                MsisdnReservationId = OnBoardingDataManager.Instance.OnBoardingApisUuid,
                PlanSubscriptionPeriod = OnBoardingDataManager.Instance.PlanIsPAYG
                    ? PlanSubscriptionPeriodEnum.NO_CONTRACT
                    : OnBoardingDataManager.Instance.SelectedPlanSubscription.Period,
                VanityType = OnBoardingDataManager.Instance.SelectedNumberVanityType,
                SelectedAddons = selectedAddons,
                DeliveryMethod = OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Checkout ? null : deliveryMethod,
                RequestType = GetRequestType(),
                IsMigration = OnBoardingDataManager.Instance.IsOoMigration
            };

            if (OnBoardingDataManager.Instance.IsPlanPrepaid && !OnBoardingDataManager.Instance.IsOoMigration)
            {
                request.Offers = OnBoardingDataManager.Instance.Offers.Where(arg => arg.SerialNumber == OnBoardingDataManager.Instance.SelectedSmartSimOffer.SerialNumber && arg.CategoryName == OnBoardingDataManager.Instance.SelectedSmartSimOffer.CategoryName).ToList();
            }
            else
            {
                request.Offers = OnBoardingDataManager.Instance.Offers;
            }

            // The voucher is validated again here, so only a valid code sets the recharge option
            // and PIN.
            if (PaymentMethodSelected?.PaymentOption == PaymentOptionEnum.VOUCHER && ValidateFields.MandatoryVoucherNumberIsValid(PaymentMethodSelected.VoucherCode))
            {
                request.RechargeOptionID = 1;
                request.VoucherPinCode = PaymentMethodSelected.VoucherCode;
            }

            // Set only after a card payment has produced a transaction id; ConfirmOrderClick
            // clears it beforehand.
            if (TransactionId.HasValue)
            {
                request.TransactionId = TransactionId;
            }

            if (OnBoardingDataManager.Instance.PlanIsPAYG)
            {
                request.SelectedPlan = null;
            }
            else if (SelectedPlan.HasByopValues)
            {
                request.ByopPlan = new ByopRequest
                {
                    DataGrant = SelectedPlan.SelectedInternetByop,
                    VoiceGrant = SelectedPlan.SelectedVoiceByop,
                    DataUnit = SelectedPlan.ByopDataUnit,
                    VoiceUnit = SelectedPlan.ByopVoiceUnit,
                    Validity = SelectedPlan.SelectedPeriod.ToString().ToUpper()
                };
            }
            else
            {
                request.SelectedPlan = new Matrixx20ObPlanRequest
                {
                    SerialNumber = SelectedPlan.Id.ToString(),
                    EngName = SelectedPlan.PlanName,
                    IsRecurring = true,
                    OfferType = Matrixx20OfferTypeEnum.BASEPLAN.ToString(),
                    OfferSubType = SelectedPlan.PlanSubCategory,
                    ValidityPeriod = SelectedPlan.ValidityPeriod
                };
            }

            // Matches the checkout request, except that Checkout clears both delivery fields by
            // name; methods not listed leave them as initialized.
            switch (OnBoardingDataManager.Instance.DeliveryMethod)
            {
                case DeliveryMethodEnum.Home:
                case DeliveryMethodEnum.Delivery:
                    request.DeliveryAddress = OnBoardingDataManager.Instance.DeliveryAddress;
                    request.DeliveryStoreId = null;
                    break;
                case DeliveryMethodEnum.Pickup:
                case DeliveryMethodEnum.Store:
                    request.DeliveryStoreId = OnBoardingDataManager.Instance.DeliveryStore.Id;
                    break;
                case DeliveryMethodEnum.Checkout:
                    request.DeliveryAddress = null;
                    request.DeliveryStoreId = null;
                    break;
            }

            return request;
        }

        /// <summary>
        /// Shows placeholder texts when the checkout response lacks plan or BYOP data.
        /// </summary>
        private void ResetPlanValues()
        {
            PlanPrice = _languageManager.Language.Placeholder.Price;
            PlanByopDataValue = _languageManager.Language.Placeholder.DefaultPlaceHolder;
            PlanByopLocalValue = _languageManager.Language.Placeholder.DefaultPlaceHolder;
        }

        #endregion

        #region Action Mehtods

        /// <summary>
        /// Empty override: this screen adds no payment summary elements.
        /// </summary>
        protected override void SetPaymentSummaryElements()
        {
        }

        protected override void PaymentFailedHandler(FetchTransactionStatusResponse transactionStatusResponse)
        {
        }

        /// <summary>
        /// Marks that the flow should come back to checkout, opens the credit-limit add-ons screen,
        /// and then removes this checkout view from the navigation stack.
        /// </summary>
        protected override void GoToAddons()
        {
            OnboardingNavigationManager.Instance.GoBackToCheckout = true;
            NavigateTo("OBSelectAddonsViewCreditLimitFlow", NavigationStackMode.NORMAL);
            _navigationService.RemoveViewFromStack("OBCheckoutView");
        }

        /// <summary>
        /// Prepaid onboarding outside migration returns to SIM selection; every other case returns
        /// to recommended plans. In both cases the checkout view is removed from the stack after
        /// navigating.
        /// </summary>
        protected override void GoToPlans()
        {
            OnboardingNavigationManager.Instance.GoBackToCheckout = true;
            if (OnBoardingDataManager.Instance.IsPlanPrepaid && !OnBoardingDataManager.Instance.IsOoMigration)
            {
                NavigateTo("OBSIMSelectionView", NavigationStackMode.NORMAL);
            }
            else
            {
                NavigateTo("OBRecommendedPlansView", NavigationStackMode.NORMAL);
            }
            _navigationService.RemoveViewFromStack("OBCheckoutView");
        } 
        #endregion
    }
}
