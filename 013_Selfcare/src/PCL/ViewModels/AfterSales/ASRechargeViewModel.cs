/*
 * Drives a recharge screen: it loads the recharge options for the current number, turns each
 * option type into a tab, and shows the list, upselling or voucher section that fits the selected
 * tab. LoadDataAsync calls GetBundles, which fills AllRechargeItemCollection and calls SetUpTabs.
 * Choosing SelectedTabLayoutElement, either directly or through SelectedTabLayoutElementIndex,
 * runs TabChanged. TabChanged toggles the IsToShow flags and refills RechargeCollection,
 * RechargeUpSellingCollection and CollectionCountry from that shared list. The msisdn field set in
 * GetBundles is reused when ProccedButtonCommand redeems a voucher through
 * RechargeCreditThroughVoucherAsync. Static Globals values (dynamic-link target, QR-scan flag, DOD
 * offer type) steer which tab opens and which request is sent, and the QR-scan flag and DOD offer
 * type are reset here after use.
 */
using Selfcare.PCL.CymevikData;
namespace Selfcare.PCL.ViewModels.AfterSales
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using GalaSoft.MvvmLight.Views;
    using MvvmValidation;
    using Newtonsoft.Json;
    using Plugin.Settings;
    using Plugin.Settings.Abstractions;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Selfcare.BL.EntityManager;
    using Selfcare.BL.Enum;
    using Selfcare.BL.Models;
    using Selfcare.DAL.Models;
    using Selfcare.PCL.Extensions;
    using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
    using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
    using Selfcare.PCL.CymevikData.Matrixx20.Managers;
    using Selfcare.PCL.CymevikWidgetsElements;
    using Selfcare.PCL.CymevikWidgetsElements.Base;
    using Selfcare.PCL.ViewModels.Base;
    using Selfcare.Utils;
    using Selfcare.PCL.Resources;
    using StringExtensions = Selfcare.PCL.Extensions.StringExtensions;

    /// <summary>
    /// Members used here but not declared here, such as _navigationService, _languageManager,
    /// Validator, IsLoading, djv and ShowSuccessScreen, come from Matrixx20BaseNavigationViewModel
    /// or its own bases.
    /// </summary>
    public class ASRechargeViewModel : Matrixx20BaseNavigationViewModel
    {
        #region Constructor

        /// <summary>
        /// Only sets defaults: colors, empty collections and three commands. No recharge data is
        /// requested until LoadDataAsync runs.
        /// </summary>
        public ASRechargeViewModel()
        {
            this.ValidityLabelColor = "#221e20";
            this.RechargeAmountButtonTextColor = "#ED1C24";

            // Created empty here so that GetBundles can Clear and AddRange into it, and SetUpTabs
            // can enumerate it, without null checks.
            this.AllRechargeItemCollection = new List<CymevikWidgetsElements.Base.Matrixx20RechargeItem>();
            this.RechargeCollection = new FastObservableCollection<moreRechargeDenominations>();
            this.RechargeUpSellingCollection = new FastObservableCollection<moreRechargeDenominations>();
            this.IsToHideBackButton = false;
            this.VoucherEnterCardNumberEditText = string.Empty;
            this.NavigationBarColor = "#FFFFFF";
            this.BackgroundColor = "#FFFFFF";
            this.BackCommand = this.CreateGoToBackPageCommand();
            this.BackToHomeCommand = this.CreateBackToHomeCommand();
            this.GoCancelCommand = CreateGoToCancelCommand();
            this.TitleViewColor = "#ED1C24";
            this._attrKeys = new List<Tuple<string, Matrixx20RechargeTypeEnum>>();

            this.RechargeAddonsMainBackgroundColor = "#F9F9F9";
            this.TabLayoutBackgroundColor = "#FFFFFF";
            this.TabLayoutElements = new FastObservableCollection<OoRechargeTabLayoutElement>();
            // LoadDataAsync sets ButtonLabel, CountryPlaceholder and TitleView again on each
            // non-voucher load, so these values only cover the time before the first load.
            this.ButtonLabel = this._languageManager.Language.BtnLabel.Proceed.ToUpper();
            this.CountryPlaceholder = this._languageManager.Language.Placeholder.Country;
            // Starts with one placeholder entry. The SelectedCountry setter falls back to
            // CollectionCountry[0].ItemName, so it has a name to show before any voucher tab
            // rebuilds the list.
            this.CollectionCountry = new FastObservableCollection<VoucherCountryItem>()
            {
                new VoucherCountryItem() {ItemName = this._languageManager.Language.Placeholder.Country}
            };
        }
        #endregion

        #region Properties
        /// <summary>
        /// When true, LoadDataAsync skips its whole body: no analytics-free reload, no spinner and
        /// no new request. The current tabs and voucher form stay as they are.
        /// </summary>
        public bool isVoucherSelected = false;

        protected int _selectedVoucherRechargeOptionID;
        /// <summary>
        /// Option ID of the voucher denomination being redeemed. ProccedButtonCommand checks it to
        /// decide whether a country is required. RechargeCreditThroughVoucherAsync either sends it
        /// as is or maps it to a product ID, depending on the user type.
        /// </summary>
        public int SelectedVoucherRechargeOptionID 
        {
            get { return _selectedVoucherRechargeOptionID; }
            set
            {
                this.Set(() => this.SelectedVoucherRechargeOptionID, ref this._selectedVoucherRechargeOptionID, value);

                // Only option ID 7 shows the country picker and any other ID hides it.
                // ProccedButtonCommand uses the same test to demand a country with a code.
                if (value == 7)
                    ShowCountrySpinner = true;
                else ShowCountrySpinner = false;
            }
        }

        /// <summary>
        /// Text of the proceed button, upper-cased from the localized Proceed label both here and
        /// in LoadDataAsync.
        /// </summary>
        private string _buttonLabel = null;
        public string ButtonLabel
        {
            get { return this._buttonLabel; }
            set
            {
                this.Set(() => this.ButtonLabel, ref this._buttonLabel, value);
            }
        }

        /// <summary>
        /// Text shown in the country picker. The SelectedCountry setter keeps it in step with the
        /// selection, and TabChanged refreshes it in the QR-scan flow.
        /// </summary>
        protected string _countryPlaceholder = null;
        public string CountryPlaceholder
        {
            get { return this._countryPlaceholder; }
            set
            {
                this.Set(() => this.CountryPlaceholder, ref this._countryPlaceholder, value);
            }
        }

        protected VoucherCountryItem _selectedCountry = null;
        public VoucherCountryItem SelectedCountry
        {
            get { return this._selectedCountry; }
            set
            {
                this.Set(() => this.SelectedCountry, ref this._selectedCountry, value);

                // A country counts as chosen only when it carries a countryCode. Entries without
                // one, such as the placeholder, reset the picker text to the first list entry and
                // clear CountryHasBeenSelected.
                if (value != null && value.countryCode != null)
                {
                    this.CountryHasBeenSelected = true;
                    this.CountryPlaceholder = this._selectedCountry.ItemName;
                }
                else
                {
                    // With a null or empty list this comparison is false, so neither the
                    // placeholder text nor CountryHasBeenSelected changes.
                    if (this.CollectionCountry?.Count >= 1)
                    {
                        this.CountryPlaceholder = this.CollectionCountry[0].ItemName;
                        this.CountryHasBeenSelected = false;
                    }
                }
            }
        }

        protected bool _ccountryBeenSelected = false;
        /// <summary>
        /// Bound flag telling the view that a real country, one with a countryCode, is selected.
        /// Only the SelectedCountry setter changes it.
        /// </summary>
        public bool CountryHasBeenSelected
        {
            get { return this._ccountryBeenSelected; }
            set
            {
                this.Set(() => this.CountryHasBeenSelected, ref this._ccountryBeenSelected, value);
            }
        }

        private FastObservableCollection<VoucherCountryItem> _collectionCountry = null;
        public FastObservableCollection<VoucherCountryItem> CollectionCountry
        {
            get
            {
                return this._collectionCountry;
            }
            set
            {
                this.Set<FastObservableCollection<VoucherCountryItem>>(() => this.CollectionCountry, ref this._collectionCountry, value);
            }
        }

        private bool _rechargeUpsellingNewLinearLayout = false;
        /// <summary>
        /// True when the standard tab has upselling denominations to show from
        /// RechargeUpSellingCollection. TabChanged sets it only for the standard tab.
        /// </summary>
        public bool RechargeUpsellingNewLinearLayout
        {
            get
            {
                return this._rechargeUpsellingNewLinearLayout;
            }
            set
            {
                this.Set<bool>(() => this.RechargeUpsellingNewLinearLayout, ref this._rechargeUpsellingNewLinearLayout, value);
            }
        }

        /// <summary>
        /// Visibility of the country picker, driven solely by the SelectedVoucherRechargeOptionID
        /// setter.
        /// </summary>
        private bool _showCountrySpinner = false;
        public bool ShowCountrySpinner
        {
            get
            {
                return this._showCountrySpinner;
            }
            set
            {
                this.Set<bool>(() => this.ShowCountrySpinner, ref this._showCountrySpinner, value);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Pops the navigation stack and leaves this model's collections, flags and selections
        /// untouched.
        /// </summary>
        GalaSoft.MvvmLight.Command.RelayCommand CreateGoToBackPageCommand()
        {
            return new GalaSoft.MvvmLight.Command.RelayCommand(() =>
            {
                this._navigationService.GoBack();

            });
        }

        /// <summary>
        /// Sends the recharge-page view event on every call, even when the voucher check below
        /// skips the reload.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            this._clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.RECHARGE_PAGE);
            if (!this.isVoucherSelected)
            {
                this.IsLoading = true;

                this.ButtonLabel = this._languageManager.Language.BtnLabel.Proceed.ToUpper();
                this.TitleView = this._languageManager.Language.BtnLabel.Recharge;
                this.CountryPlaceholder = this._languageManager.Language.Placeholder.Country;

                // The base load completes before GetBundles starts. IsLoading is cleared only
                // after both awaits finish.
                await base.LoadDataAsync();
                await GetBundles();
                this.IsLoading = false;
            }
        }

        /// <summary>
        /// Rebuilds the rule set from scratch. Clearing errors and removing every rule first keeps
        /// repeated calls from stacking duplicate rules. The base rules are added before the
        /// voucher-number rule.
        /// </summary>
        protected override void AddValidationRules()
        {
            this.Errors?.Clear();
            this.Validator.RemoveAllRules();
            base.AddValidationRules();

            // The voucher code must pass MandatoryVoucherNumberIsValid. Otherwise the localized
            // VoucherCodeValidation text becomes its error, and that is what ValidateModel in
            // ProccedButtonCommand acts on.
            this.Validator.AddRule(() => this.VoucherEnterCardNumberEditText, () =>
                RuleResult.Assert(ValidateFields.MandatoryVoucherNumberIsValid(
                    this.VoucherEnterCardNumberEditText), this._languageManager.Language.Error.VoucherCodeValidation));
        }
        protected List<Tuple<string, Matrixx20RechargeTypeEnum>> _attrKeys;

        /// <summary>
        /// Recharge types from the last successful GetBundles. SetUpTabs builds one tab per item in
        /// this order, and TabChanged looks items up here by type.
        /// </summary>
        public List<Matrixx20RechargeItem> AllRechargeItemCollection;
        /// <summary>
        /// Backing fields of RechargeCollection and RechargeUpSellingCollection. The constructor
        /// creates both, so the Clear and Reset calls in TabChanged always have a target.
        /// </summary>
        protected FastObservableCollection<moreRechargeDenominations> rechargeCollection;
        protected FastObservableCollection<moreRechargeDenominations> rechargeUpSellingCollection;


        /// <summary>
        /// Builds the tabs in the same order as AllRechargeItemCollection, so a tab's Index equals
        /// its item's position. For example, the first item gets 0 and the third gets 2. It then
        /// picks the initial tab and notifies listeners.
        /// </summary>
        protected void SetUpTabs()
        {
            int counter = 0;
            string iconName = "";

            FastObservableCollection<OoRechargeTabLayoutElement> tabLayoutElementsTemp = new FastObservableCollection<OoRechargeTabLayoutElement>();

            foreach (Matrixx20RechargeItem item in this.AllRechargeItemCollection)
            {
                // The icon depends on RechargeTypeEnum, and any type not listed here falls back to
                // the standard icon.
                if (item.RechargeTypeEnum == Matrixx20RechargeTypeEnum.StandardRecharge)
                {
                    iconName = "recharge_standard";
                }
                else if (item.RechargeTypeEnum == Matrixx20RechargeTypeEnum.MoreInternet)
                {
                    iconName = "recharge_more_data";
                }
                else if (item.RechargeTypeEnum == Matrixx20RechargeTypeEnum.MoreInternational)
                {
                    iconName = "recharge_more_international";
                }
                else if (item.RechargeTypeEnum == Matrixx20RechargeTypeEnum.MoreCredit)
                {
                    iconName = "recharge_more_credit";
                }
                else if (item.RechargeTypeEnum == Matrixx20RechargeTypeEnum.Nojoom)
                {
                    iconName = "recharge_nojoom";
                }
                else if (item.RechargeTypeEnum == Matrixx20RechargeTypeEnum.VoucherRecharge)
                {
                    iconName = "recharge_voucher";
                }
                else
                {
                    iconName = "recharge_standard";
                }

                // Spaces in the type name become line breaks, so a name like "More Credit" shows
                // on two lines. FilterType is built from rechargeOptionID, while TabChanged finds
                // the item by RechargeTypeEnum == FilterType. The two values must therefore agree
                // numerically for a tab to find its own item.
                OoRechargeTabLayoutElement tempTab = new OoRechargeTabLayoutElement()
                {
                    Title = item.rechargeType.Replace(" ", "\n"),
                    Index = counter,
                    FilterType = (Matrixx20RechargeTypeEnum)(int)item.rechargeOptionID,
                    IconName = iconName
                };

                tabLayoutElementsTemp.Add(tempTab);
                counter++;
            }
            // Reset swaps the whole tab list in one step instead of adding tabs one by one.
            this.TabLayoutElements.Reset(tabLayoutElementsTemp);

            // A dynamic link naming either of these two values opens the voucher tab.
            // FirstOrDefault yields null when no tab has the voucher filter type.
            if (Globals.DynamicLinkSelectedValueForRecharge == "MORE_INTERNATIONAL" || Globals.DynamicLinkSelectedValueForRecharge == "MORE_INTERNET")
            {
                this.SelectedTabLayoutElement = this.TabLayoutElements.Where(tab => tab.FilterType == Matrixx20RechargeTypeEnum.VoucherRecharge).FirstOrDefault();
            }
            else
            {
                // In the QR-scan flow the voucher tab opens, otherwise the first tab does, and
                // First needs at least one tab. The assignment runs TabChanged at once, before the
                // message below is sent.
                this.SelectedTabLayoutElement = Globals.isInQRcodeSCanningFlow
                ? this.TabLayoutElements.Where(tab => tab.FilterType == Matrixx20RechargeTypeEnum.VoucherRecharge).FirstOrDefault()
                : this.TabLayoutElements.First();
            }

            // Notifies string-message recipients registered under the SetupTabs token, the same
            // value as MessengerKeys.SetupTabs, that tabs and selection are in place. The payload
            // text itself carries no data.
            Messenger.Default.Send("JustDoIt", "SetupTabs");
        }
        /// <summary>
        /// Token strings shared with code that exchanges messages with this view model. SetupTabs
        /// matches the token sent by SetUpTabs, and VoucherCode equals the name of the voucher text
        /// property.
        /// </summary>
        public static class MessengerKeys
        {
            public const string SetupTabs = "SetupTabs";

            public const string VoucherCode = "VoucherEnterCardNumberEditText";
        }

        protected OoRechargeTabLayoutElement _selectedTabLayoutElement;
        /// <summary>
        /// Every assignment runs TabChanged, even when the same tab is set again, because the
        /// setter does not check whether Set actually changed the value.
        /// </summary>
        public OoRechargeTabLayoutElement SelectedTabLayoutElement
        {
            get
            {
                return this._selectedTabLayoutElement;
            }
            set
            {
                this.Set<OoRechargeTabLayoutElement>(() => this.SelectedTabLayoutElement, ref this._selectedTabLayoutElement, value);
                this.TabChanged();
            }
        }
        /// <summary>
        /// Number the recharge is for. It stays empty until GetBundles fills it from QP details or
        /// from the active user's selected number. After that it goes into the voucher request and
        /// the success message.
        /// </summary>
        string msisdn = "";

        /// <summary>
        /// Resets every section flag to the list-only layout and then switches on the sections for
        /// the selected tab's FilterType. It expects SelectedTabLayoutElement to be non-null. Every
        /// branch except Nojoom also expects an item of that type in AllRechargeItemCollection,
        /// since First throws when nothing matches.
        /// </summary>
        private void TabChanged()
        {
            this.IsToShowRechargeListViewSection = true;
            this.IsToShowStandardRechargeSection = false;
            this.IsToShowProceedToRechargeLayout = false;
            this.IsToShowNojoomPointsSection = false;
            this.IsToShowNoNojoomLayoutsSection = false;
            this.IsToShowNoNojoomRegisterButton = false;
            this.IsToShowVoucherRechargeSection = false;

            if (this.SelectedTabLayoutElement.FilterType == Matrixx20RechargeTypeEnum.StandardRecharge)
            {
                this.IsToShowRechargeListViewSection = false;
                this.IsToShowStandardRechargeSection = true;
                this.IsToShowProceedToRechargeLayout = true;

                // The standard tab shows only the upselling layout, so the main list is emptied.
                this.RechargeCollection.Clear();

                List<moreRechargeDenominations> moreRechargeDenominationsTemp =
                    this.AllRechargeItemCollection.Where(a => a.RechargeTypeEnum == this.SelectedTabLayoutElement.FilterType).First().moreRechargeDenominations;

                // With no denominations the new layout is hidden, but RechargeUpSellingCollection
                // keeps whatever it held before.
                if (moreRechargeDenominationsTemp.Count > 0)
                {
                    this.RechargeUpsellingNewLinearLayout = true;
                    this.RechargeUpSellingCollection.Reset(moreRechargeDenominationsTemp);
                }
                else
                {
                    this.RechargeUpsellingNewLinearLayout = false;
                }
            }
            else if (this.SelectedTabLayoutElement.FilterType == Matrixx20RechargeTypeEnum.Nojoom)
            {
                // Nojoom keeps the list view section from the reset above and does not touch
                // RechargeCollection here. GetRedemptionsOptions is what fills that list with
                // redemption options.
                this.IsToShowStandardRechargeSection = false;
                this.IsToShowProceedToRechargeLayout = false;
            }
            else if (this.SelectedTabLayoutElement.FilterType == Matrixx20RechargeTypeEnum.VoucherRecharge)
            {
                this.IsToShowRechargeListViewSection = false;
                this.IsToShowStandardRechargeSection = false;
                this.IsToShowProceedToRechargeLayout = false;
                this.IsToShowVoucherRechargeSection = true;

                List<moreRechargeDenominations> moreRechargeDenominationsTemp =
                    this.AllRechargeItemCollection.Where(a => a.RechargeTypeEnum == this.SelectedTabLayoutElement.FilterType).First().moreRechargeDenominations;

                // The country list is rebuilt on each voucher tab selection: a placeholder entry,
                // built without a countryCode, comes first, followed by each denomination's
                // countries in order.
                List<VoucherCountryItem> voucherCountries = new List<VoucherCountryItem>();

                voucherCountries.Add(new VoucherCountryItem
                {
                    countryNameEnglish = this._languageManager.Language.Placeholder.Country,
                    countryNameArabic = this._languageManager.Language.Placeholder.Country
                });
                this.CollectionCountry.Reset(voucherCountries);

                if (moreRechargeDenominationsTemp != null)
                {
                    foreach (moreRechargeDenominations data in moreRechargeDenominationsTemp)
                    {
                        // Denominations without a country list are skipped, and the countries of
                        // all the others are appended one after another.
                        if (data?.country != null)
                        {
                            this.CollectionCountry?.AddRange(data.country);
                        }
                    }
                }

                // The list shows the voucher denominations themselves, while CollectionCountry
                // holds their countries.
                this.RechargeCollection.Reset(moreRechargeDenominationsTemp);

                // In the QR-scan flow the chosen country, option ID and typed voucher code are
                // kept, and only the picker text is refreshed from the current selection or the
                // localized placeholder.
                if (Globals.isInQRcodeSCanningFlow)
                {
                    if (this.SelectedCountry != null)
                    {
                        this.CountryPlaceholder = this.SelectedCountry?.ItemName;
                    }
                    else
                    {
                        this.CountryPlaceholder = this._languageManager.Language.Placeholder.Country;
                    }
                }
                else
                {
                    // Outside that flow the form is reset. The first denomination's option ID
                    // becomes the default, which needs at least one denomination. The voucher text
                    // is cleared, and the entry at index 0 is selected, which the SelectedCountry
                    // setter treats as no country when it has no code.
                    this.SelectedVoucherRechargeOptionID = (int)moreRechargeDenominationsTemp[0].rechargeOptionId;
                    this.VoucherEnterCardNumberEditText = string.Empty;
                    this.SelectedCountry = this.CollectionCountry?.FirstOrDefault();
                }

                // Cleared here so the QR-scan behavior applies only to the first voucher tab
                // selection after scanning. Later switches to the voucher tab reset the form.
                Globals.isInQRcodeSCanningFlow = false;
            }
            else
            {
                List<moreRechargeDenominations> moreRechargeDenominationsTemp =
                    this.AllRechargeItemCollection.Where(a => a.RechargeTypeEnum == this.SelectedTabLayoutElement.FilterType).First().moreRechargeDenominations;

                // Sorts by a single flag: true sorts before false, and OrderByDescending is
                // stable. Popular or bonus items therefore move to the top while keeping their
                // relative order. For example, [A plain, B popular, C bonus, D plain] becomes [B,
                // C, A, D].
                moreRechargeDenominationsTemp = moreRechargeDenominationsTemp.OrderByDescending(y => y.isPopular || y.isBonus).ToList();

                this.RechargeCollection.Reset(moreRechargeDenominationsTemp);
            }

        }

        /// <summary>
        /// Wraps the redemption request in the loading indicator. IsLoading turns off again once
        /// that request has finished, whatever its result.
        /// </summary>
        public async Task GetRedemptionsOptions()
        {
            this.IsLoading = true;

            await this.GetRedemptionsOptionsRequestForRecharge();
            this.IsLoading = false;
        }
        /// <summary>
        /// Picks the number and product family to query and fetches the recharge options. On
        /// success it replaces AllRechargeItemCollection and rebuilds the tabs. On failure it hides
        /// the standard sections and shows a retry message carrying the server's error text.
        /// </summary>
        protected async Task GetBundles()
        {
            bool showRetry = false;
            string retryMessage = this._languageManager.Language.Error.Oops;
            string family = "";
            string isAfterLoghin = "";

            // Read once before the login check. Only the DOD request below uses this value
            // directly.
            UserRegisteredNumber selectedNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();
            // The screen state sent with the request is AFTER_LOGIN only for a non-guest active
            // user. Guests, or no user at all, get BEFORE_LOGIN.
            if (UserManager.Instance.HasActiveUser && !UserManager.Instance.ActiveUser.IsGuest)
            {
                isAfterLoghin = "AFTER_LOGIN";
            }
            else
            {
                isAfterLoghin = "BEFORE_LOGIN";
            }

            // QP details, when present, take precedence over the active user. Their number type
            // and phone number are queried instead, and the with-number banner and its texts are
            // shown.
            if (QPDetailsResponse != null)
            {
                IsToShowQPRechargeWithNumberLayout = true;
                family = QPDetailsResponse.getNumberDetailsResponse.type.ToString();
                msisdn = QPDetailsResponse.getNumberDetailsResponse.data.phoneNumber;

                QPRechargeWithNumberRechargingText = _languageManager.Language.Label.QPRechargeWithNumberRechargingText;
                QPRechargeWithNumberChangeBtn = _languageManager.Language.BtnLabel.Change.ToUpper();

                QPRechargeWithNumberText = QPDetailsResponse.UserEnteredNumber; // Stays as user typed input
                QPProgressBarProgress = 66;

            }
            else if (UserManager.Instance.HasActiveUser)
            {
                IsToShowQPRechargeWithNumberLayout = false;

                // For a logged-in user, a fixed line is queried as the FIXED family and any other
                // number by its subscription type.
                family = UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine ? (ProductFamily.FIXED.ToString()) : UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType.ToString();
                msisdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;
            }

            // With neither QP details nor an active user, family and msisdn stay empty strings and
            // are sent as such.
            Matrixx20Response<List<Matrixx20RechargeItem>> response = new Matrixx20Response<List<Matrixx20RechargeItem>>();

            // A DOD offer type sends a separate request built from the selected number, with fixed
            // order, offer, line, product and screen values. It ignores the QP details, family and
            // screen state worked out above.
            if (Globals.DOD_OfferType == Globals.DOD_offerTypeValue)
            {
                Matrixx20PlansDODRequest getPlansDODRequestBody = new Matrixx20PlansDODRequest()
                {
                    Msisdn = selectedNumber.Msisdn,
                    orderType = "RECHARGE",
                    offerType = "DOD",
                    RechargeSegmentType = selectedNumber.SubscriptionType.ToString(),
                    LineType = "Prepaid",
                    ProductType = "Mobile",
                    ScreenName = "AFTER_LOGIN",
                };
                response = await Matrixx20RechargeManager.Instance.Matrixx20DoDGetAvailableRechargeOptions(getPlansDODRequestBody);
            }
            else
            {
                // Otherwise the family, msisdn and screen state from above are sent with the
                // current offer type, which may be null.
                response = await Matrixx20RechargeManager.Instance.Matrixx20GetAvailableRechargeOptions(family, this.msisdn, isAfterLoghin, Globals.DOD_OfferType);
            }

            if (response.HasSuccess)
            {
                this._clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.GET_RECHARGE_OPTIONS_SUCCESS);
                // The old items are cleared first, so the tabs reflect only the latest response.
                this.AllRechargeItemCollection.Clear();
                this.AllRechargeItemCollection.AddRange(response.Result);
                this.SetUpTabs();
            }
            else
            {
                this._clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.GET_RECHARGE_OPTIONS_FAILURE);
                showRetry = true;
                retryMessage = response.ErrorMessage;

                this.IsToShowStandardRechargeSection = false;
                this.IsToShowProceedToRechargeLayout = false;
            }

            if (showRetry)
            {
                this.ShowRetryMessage(retryMessage);
            }
            // DOD_OfferType is cleared after each attempt, success or failure. The DOD request is
            // therefore made once per value set, and later loads use the normal request.
            Globals.DOD_OfferType = null;
        }

        /// <summary>
        /// Registers the user for Nojoom. On success it shows a success screen whose two buttons
        /// run PurchaseCommand and whose explore box runs ExploreCommand. A failed response leaves
        /// the screen as it was.
        /// </summary>
        public async Task SubscribeToNojoom()
        {
            this.IsLoading = true;

            bool showRetry = false;
            string retryMessage = this._languageManager.Language.Error.Oops;
            Matrixx20Response<SubscribeLoyaltyProgramResponse> response = await Matrixx20RechargeManager.Instance.Matrixx20SubscribeToNojoom();

            // The loading indicator is switched off before the result is handled, so it is already
            // hidden when the success screen appears.
            this.IsLoading = false;

            if (response.HasSuccess)
            {
                this.ShowSuccessScreenWithExploreBox(this._languageManager.Language.Label.Congratulations, "You have successfully registered for Nojoom program.",
                    this._languageManager.Language.BtnLabel.BackToHome, "ic_success", this.PurchaseCommand, this.PurchaseCommand,
                    this._languageManager.Language.Label.ExploreMoreAddOns, this._languageManager.Language.BtnLabel.RechargeButtonTitle,
                    true, this.ExploreCommand, "NORMAL_ADDONPAGE", null);
            }

            if (showRetry)
            {
                this.ShowRetryMessage(retryMessage);
            }
        }
        #endregion

        #region Commands

        public RelayCommand PurchaseCommand { get; private set; }
        private RelayCommand CreatePurchaseCommand()
        {
            return new RelayCommand(() =>
            {
                this.IsLoading = true;
            });
        }

        public RelayCommand ExploreCommand { get; private set; }

        private RelayCommand CreateExploreCommand()
        {
            return new RelayCommand(() =>
            {
                this.IsLoading = true;
            });
        }

        public RelayCommand BackToHomeCommand { get; private set; }
        private RelayCommand CreateBackToHomeCommand()
        {
            // Navigates to HomeView. Both buttons of the voucher success screen use this command.
            return new RelayCommand(() =>
            {
                NativeOrMvvmNavigateTo("HomeView");
            });
        }

        /// <summary>
        /// Built lazily on first read and reused afterwards. For option ID 7, a country with a code
        /// is required before validation runs, and a missing country shows the
        /// SelectCountryTextLabel popup without validating. Other options go straight to
        /// validation.
        /// </summary>
        private RelayCommand _proccedButtonCommand;
        public RelayCommand ProccedButtonCommand
        {
            get
            {
                return this._proccedButtonCommand ?? (this._proccedButtonCommand = new RelayCommand(async () =>
                {
                    if (this.SelectedVoucherRechargeOptionID == 7)
                    {
                        if (this.SelectedCountry?.countryCode == null)
                        {
                            this.ShowGenericErrorPopup(this._languageManager.Language.Label.SelectCountryTextLabel);
                        }
                        else if (await this.ValidateModel())
                        {
                            if (this.SelectedCountry?.countryCode != null)
                            {
                                this.IsLoading = true;
                                await this.RechargeCreditThroughVoucherAsync();
                                this.IsLoading = false;
                            }
                        }
                    }
                    else if (await this.ValidateModel())
                    {
                        // IsLoading wraps the recharge call. Success and error screens are raised
                        // inside RechargeCreditThroughVoucherAsync.
                        this.IsLoading = true;
                        await this.RechargeCreditThroughVoucherAsync();
                        this.IsLoading = false;
                    }
                }));
            }
        }

        protected string _rechargeAddonsMainBackgroundColor;
        public string RechargeAddonsMainBackgroundColor
        {
            get
            {
                return this._rechargeAddonsMainBackgroundColor;
            }
            set
            {
                this.Set<string>(() => this.RechargeAddonsMainBackgroundColor, ref this._rechargeAddonsMainBackgroundColor, value);
            }
        }

        protected string _tabLayoutBackgroundColor;
        public string TabLayoutBackgroundColor
        {
            get
            {
                return this._tabLayoutBackgroundColor;
            }
            set
            {
                this.Set<string>(() => this.TabLayoutBackgroundColor, ref this._tabLayoutBackgroundColor, value);
            }
        }

        protected string _validityLabelColor;
        public string ValidityLabelColor
        {
            get
            {
                return this._validityLabelColor;
            }
            set
            {
                this.Set<string>(() => this.ValidityLabelColor, ref this._validityLabelColor, value);
            }
        }

        protected string _rechargeAmountButtonTextColor;
        public string RechargeAmountButtonTextColor
        {
            get
            {
                return this._rechargeAmountButtonTextColor;
            }
            set
            {
                this.Set<string>(() => this.RechargeAmountButtonTextColor, ref this._rechargeAmountButtonTextColor, value);
            }
        }

        public Matrixx20AddonTypeEnum TabToBeSelected { get; set; }

        public FastObservableCollection<CymevikWidgetsElements.Base.moreRechargeDenominations> RechargeCollection
        {
            get
            {
                return this.rechargeCollection;
            }
            set
            {
                this.Set<FastObservableCollection<CymevikWidgetsElements.Base.moreRechargeDenominations>>(() => this.RechargeCollection, ref this.rechargeCollection, value);
            }
        }
        public FastObservableCollection<CymevikWidgetsElements.Base.moreRechargeDenominations> RechargeUpSellingCollection
        {
            get
            {
                return this.rechargeUpSellingCollection;
            }
            set
            {
                this.Set<FastObservableCollection<CymevikWidgetsElements.Base.moreRechargeDenominations>>(() => this.RechargeUpSellingCollection, ref this.rechargeUpSellingCollection, value);
            }
        }

        /// <summary>
        /// Voucher code bound to the entry field. It is checked by the rule from
        /// AddValidationRules, sent as the voucher number, and cleared when the voucher tab resets
        /// the form.
        /// </summary>
        protected string _voucherEnterCardNumberEditText;
        public string VoucherEnterCardNumberEditText
        {
            get
            {
                return this._voucherEnterCardNumberEditText;
            }
            set
            {
                this.Set<string>(() => this.VoucherEnterCardNumberEditText, ref this._voucherEnterCardNumberEditText, value);
            }
        }

        /// <summary>
        /// Index-based way to pick a tab, for views that bind positions rather than elements.
        /// </summary>
        protected int _selectedTabLayoutElementIndex;
        public int SelectedTabLayoutElementIndex
        {
            get
            {
                return this._selectedTabLayoutElementIndex;
            }
            set
            {
                this.Set<int>(() => this.SelectedTabLayoutElementIndex, ref this._selectedTabLayoutElementIndex, value);

                // Only an index within the current tab list is forwarded to
                // SelectedTabLayoutElement, which then runs TabChanged. An index past the end only
                // updates this value.
                if (this.TabLayoutElements.Count > 0 && value <= (this.TabLayoutElements.Count - 1))
                {
                    this.SelectedTabLayoutElement = this.TabLayoutElements[value];
                }
            }
        }

        protected FastObservableCollection<OoRechargeTabLayoutElement> _tabLayoutElements;
        public FastObservableCollection<OoRechargeTabLayoutElement> TabLayoutElements
        {
            get
            {
                return this._tabLayoutElements;
            }
            set
            {
                this.Set<FastObservableCollection<OoRechargeTabLayoutElement>>(() => this.TabLayoutElements, ref this._tabLayoutElements, value);
            }
        }

        protected string _rechargeNojoomPointsBindingText;
        /// <summary>
        /// Total Nojoom points as text, filled by GetRedemptionsOptionsRequestForRecharge on
        /// success.
        /// </summary>
        public string RechargeNojoomPointsBindingText
        {
            get
            {
                return this._rechargeNojoomPointsBindingText;
            }
            set
            {
                this.Set<string>(() => this.RechargeNojoomPointsBindingText, ref this._rechargeNojoomPointsBindingText, value);
            }
        }

        /// <summary>
        /// The IsToShow flags here are bound section visibilities. TabChanged resets them on each
        /// tab change, while GetBundles and the redemption request adjust some of them afterwards.
        /// </summary>
        protected bool _isToShowStandardRechargeSection;
        public bool IsToShowStandardRechargeSection
        {
            get
            {
                return this._isToShowStandardRechargeSection;
            }
            set
            {
                this.Set<bool>(() => this.IsToShowStandardRechargeSection, ref this._isToShowStandardRechargeSection, value);
            }
        }

        protected bool _isToShowVoucherRechargeSection;
        public bool IsToShowVoucherRechargeSection
        {
            get
            {
                return this._isToShowVoucherRechargeSection;
            }
            set
            {
                this.Set<bool>(() => this.IsToShowVoucherRechargeSection, ref this._isToShowVoucherRechargeSection, value);
            }
        }

        protected bool _isToShowProceedToRechargeLayout;
        public bool IsToShowProceedToRechargeLayout
        {
            get
            {
                return this._isToShowProceedToRechargeLayout;
            }
            set
            {
                this.Set<bool>(() => this.IsToShowProceedToRechargeLayout, ref this._isToShowProceedToRechargeLayout, value);
            }
        }

        protected bool _isToShowNojoomPointsSection;
        public bool IsToShowNojoomPointsSection
        {
            get
            {
                return this._isToShowNojoomPointsSection;
            }
            set
            {
                this.Set<bool>(() => this.IsToShowNojoomPointsSection, ref this._isToShowNojoomPointsSection, value);
            }
        }

        protected bool _isToShowNoNojoomLayoutsSection;
        public bool IsToShowNoNojoomLayoutsSection
        {
            get
            {
                return this._isToShowNoNojoomLayoutsSection;
            }
            set
            {
                this.Set<bool>(() => this.IsToShowNoNojoomLayoutsSection, ref this._isToShowNoNojoomLayoutsSection, value);
            }
        }

        protected bool _isToShowNoNojoomRegisterButton;
        public bool IsToShowNoNojoomRegisterButton
        {
            get
            {
                return this._isToShowNoNojoomRegisterButton;
            }
            set
            {
                this.Set<bool>(() => this.IsToShowNoNojoomRegisterButton, ref this._isToShowNoNojoomRegisterButton, value);
            }
        }

        protected bool _isToShowRechargeListViewSection;
        public bool IsToShowRechargeListViewSection
        {
            get
            {
                return this._isToShowRechargeListViewSection;
            }
            set
            {
                this.Set<bool>(() => this.IsToShowRechargeListViewSection, ref this._isToShowRechargeListViewSection, value);
            }
        }
        private int _qpProgressBarProgress;
        /// <summary>
        /// Progress bar value, which GetBundles sets to 66 when QP details are present.
        /// </summary>
        public int QPProgressBarProgress
        {
            get
            {
                return this._qpProgressBarProgress;
            }
            set
            {
                this.Set<int>(() => this.QPProgressBarProgress, ref this._qpProgressBarProgress, value);
            }
        }

        protected bool _isToShowQPRechargeWithNumberLayout;
        public bool IsToShowQPRechargeWithNumberLayout
        {
            get
            {
                return this._isToShowQPRechargeWithNumberLayout;
            }
            set
            {
                this.Set<bool>(() => this.IsToShowQPRechargeWithNumberLayout, ref this._isToShowQPRechargeWithNumberLayout, value);
            }
        }

        protected string _qpRechargeWithNumberRechargingText;
        public string QPRechargeWithNumberRechargingText
        {
            get
            {
                return this._qpRechargeWithNumberRechargingText;
            }
            set
            {
                this.Set<string>(() => this.QPRechargeWithNumberRechargingText, ref this._qpRechargeWithNumberRechargingText, value);
            }
        }
        protected string _qpRechargeWithNumberText;
        /// <summary>
        /// Number exactly as the user entered it, shown in the QP banner rather than the number
        /// returned in the details.
        /// </summary>
        public string QPRechargeWithNumberText
        {
            get
            {
                return this._qpRechargeWithNumberText;
            }
            set
            {
                this.Set<string>(() => this.QPRechargeWithNumberText, ref this._qpRechargeWithNumberText, value);
            }
        }

        protected string _qpRechargeWithNumberChangeBtn;
        public string QPRechargeWithNumberChangeBtn
        {
            get
            {
                return this._qpRechargeWithNumberChangeBtn;
            }
            set
            {
                this.Set<string>(() => this.QPRechargeWithNumberChangeBtn, ref this._qpRechargeWithNumberChangeBtn, value);
            }
        }

        protected QPSelectedOptionDetails _qpDetailsResponse;
        /// <summary>
        /// Number details for the QP flow. When set, GetBundles queries this number instead of the
        /// active user's, and the Matrixx20 voucher request takes its tariff plan.
        /// </summary>
        public QPSelectedOptionDetails QPDetailsResponse
        {
            get
            {
                return this._qpDetailsResponse;
            }
            set
            {
                this.Set<QPSelectedOptionDetails>(() => this.QPDetailsResponse, ref this._qpDetailsResponse, value);
            }
        }

        /// <summary>
        /// Does nothing without an active user. On success it maps each redemption option into a
        /// denomination entry for the list and shows the points section. On failure it hides the
        /// list and shows the no-Nojoom layout with its register button.
        /// </summary>
        protected async Task GetRedemptionsOptionsRequestForRecharge()
        {
            if (UserManager.Instance.HasActiveUser)
            {
                Matrixx20Response<CymevikRedemptionsData> response = await Matrixx20RechargeManager.Instance.Matrixx20GetRedemptionsOptionsRequestForRecharge(
                    UserManager.Instance.ActiveUser.GetSelectedNumber().UserId, UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);



                if (response.HasSuccess)
                {
                    // The total is computed from CurrentPointsList and shown as plain text.
                    this.RechargeNojoomPointsBindingText = response.Result.CalculateTotalNojoomPoints(response.Result.CurrentPointsList).ToString();
                    List<moreRechargeDenominations> moreRechargeDenominationsTemp = new List<moreRechargeDenominations>();

                    int counter = 0;
                    foreach (GetRedemptionOptionsResponse item in response.Result.RedemptionOptions)
                    {
                        // Redemption options reuse the denomination type. Points become the
                        // amount, the English name goes into extraAmount and validDay into
                        // validity. rechargeOptionId is 0 and the remaining text fields are empty.
                        moreRechargeDenominations moreRechargeData = new moreRechargeDenominations()
                        {
                            amount = item.points,
                            denominationId = item.id,
                            extraAmount = item.nameEn,
                            name = "",
                            rechargeOptionId = 0,
                            totalAmount = "",
                            validity = item.validDay.ToString(),
                            upSellText = "",
                            isPopular = item.isPopular
                        };

                        moreRechargeDenominationsTemp.Add(moreRechargeData);

                        counter++;
                    }

                    this.RechargeCollection.Reset(moreRechargeDenominationsTemp);

                    this.IsToShowNoNojoomLayoutsSection = false;
                    this.IsToShowNoNojoomRegisterButton = false;
                    this.IsToShowNojoomPointsSection = true;
                    this.IsToShowRechargeListViewSection = true;
                }
                else
                {
                    this.IsToShowNoNojoomLayoutsSection = true;
                    this.IsToShowNoNojoomRegisterButton = true;
                    this.IsToShowNojoomPointsSection = false;
                    this.IsToShowRechargeListViewSection = false;
                }
            }
        }

        /// <summary>
        /// Redeems the typed voucher for msisdn. Digital and LTE digital prepaid users go through
        /// the digital billing call with a product ID derived from the option, and all others
        /// through the Matrixx20 call with the option ID itself. Either path ends in the success
        /// screen or a localized error popup.
        /// </summary>
        public async Task RechargeCreditThroughVoucherAsync()
        {
            Matrixx20Response<string> response = new Matrixx20Response<string>();

            if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
            {
                string baseproductId = "";
                string countryCode = "";
                // Option 2 maps to product ID "102", option 1 to "2", and any other option to
                // "105". Only that last case also sends the selected country code, and for options
                // 1 and 2 the code stays an empty string.
                if (this.SelectedVoucherRechargeOptionID == 2)//data
                {
                    baseproductId = "102";
                }
                else if (this.SelectedVoucherRechargeOptionID == 1)//credit
                {
                    baseproductId = "2";
                }
                else
                {
                    countryCode = this.SelectedCountry?.countryCode;
                    baseproductId = "105";
                }

                response = await BillingManager.DigitalRechargeCreditThroughVoucher(new
                    Selfcare.BL.Models.DigitalCRM.DigitalRechargeCreditThroughVoucher(this.VoucherEnterCardNumberEditText, msisdn,
                    baseproductId, countryCode));
            }
            else
            {
                // The option ID goes as is. The tariff plan falls back to an empty string without
                // QP details, and the country code is null when no country is chosen.
                response = await BillingManager.Matrixx20RechargeCreditThroughVoucher(new
                    RechargeCreditThroughVoucher(this.VoucherEnterCardNumberEditText, msisdn,
                    this.SelectedVoucherRechargeOptionID, QPDetailsResponse?.getNumberDetailsResponse?.data?.tariffPlan ?? "",
                    this.SelectedCountry?.countryCode));
            }

            if (response.HasSuccess)
            {
                // The success text is the localized template with msisdn substituted into its
                // placeholder.
                string message = string.Format(this._languageManager.Language.Label.RechargeSuccessWithVoucherLabel, this.msisdn);

                this.ShowSuccessScreen(this._languageManager.Language.Title.RechargeSuccessTitle, message, this._languageManager.Language.BtnLabel.BackToHome,
                    PclImages.RechargeSuccess.RechargeSuccessImage, this.BackToHomeCommand, this.BackToHomeCommand);
            }
            else
            {
                // The server's error message goes through GetLocalizedString before it is
                // displayed.
                this.ShowGenericErrorPopup(StringExtensions.GetLocalizedString(response.ErrorMessage));
            }
        }

        /// <summary>
        /// Shows a one-button dialog through djv, whose Ok button runs GoCancelCommand to close it.
        /// </summary>
        public void ShowGenericErrorPopup(string description)
        {
            this.djv.ShowGenericConfirmationDialog("header_image", description, "", this._languageManager.Language.BtnLabel.Ok, this.GoCancelCommand, false, null, null);
        }

        public RelayCommand GoCancelCommand { get; private set; }
        /// <summary>
        /// Closes the dialog opened by ShowGenericErrorPopup.
        /// </summary>
        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                this.djv.DismissOGGenericDialog();
            });
        }
        protected override void GoBackCommand()
        {
            base.GoBackCommand();
        }
        #endregion
    }
}
