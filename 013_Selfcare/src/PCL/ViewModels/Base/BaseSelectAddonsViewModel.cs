/*
 * Base view model for a screen where the user picks add-ons grouped into tabs. Ordinary add-ons
 * sit in one master list, and roaming add-ons sit in a dictionary keyed by country picker item.
 * DataAccessAsync clears the lists and calls GetBundles, which subclasses override to fill both
 * stores, then calls the abstract SetSavedAddonsSelected to re-mark saved choices. LoadDataAsync
 * sets labels, builds tabs through SetUpTabs, recomputes the footer through RefreshAddons and
 * re-selects a tab by index. The setters for tab, country, voice filter and roaming filter each
 * refill the shared AddonCollection as a side effect, so the order of these assignments decides
 * what the list shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selfcare.PCL.ViewModels.Base;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.BL.Enum;
using Selfcare.PCL.CymevikWidgetsElements;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.Utils;
using Selfcare.Utils.Improvements;

namespace Selfcare.PCL.ViewModels.Base
{
    public abstract class BaseSelectAddonsViewModel : Matrixx20BaseNavigationViewModel
    {

        #region public static keys

        /// <summary>
        /// Messenger key holder; TabChanged sends this string as both the message and the token, so
        /// only recipients registered with the same token receive tab-switch notices.
        /// </summary>
        public static class BaseSelectAddonsMessengerKeys
        {
           
            public const string SelectedTab = "SelectedTab";
         
        }
      
        #endregion

        #region Properties

        #region private properties

        protected string _countryPlaceholder;
        protected CountryPickerItem _selectedCountry;
        FastObservableCollection<CountryPickerItem> _collectionCountry;
        /// <summary>
        /// Backs CountryHasBeenSelected; it is set to true when a non-null country is chosen, and
        /// nothing in this class sets it back to false.
        /// </summary>
        protected bool _cityHasBeenSelected;
        protected string _specialAddonsMainBackgroundColor;
        protected string _tabLayoutBackgroundColor;
        protected List<Tuple<string, Matrixx20AddonTypeEnum>> _attrKeys;
        protected List<OoAddonsTabLayoutElement> _tabLayoutElements;
        /// <summary>
        /// Master list of non-roaming add-ons; tab and voice filters copy subsets of it into
        /// AddonCollection. Nothing in this class adds to it, so GetBundles overrides must fill it.
        /// </summary>
        protected List<Matrixx20UnsubscribedAddon> _allAddonCollection;
        /// <summary>
        /// Roaming add-ons per country. Lookups match keys by Id with First rather than by
        /// dictionary key, so a different CountryPickerItem instance with the same Id still finds
        /// its list.
        /// </summary>
        protected Dictionary<CountryPickerItem, List<Matrixx20UnsubscribedAddon>> _allRoamingMatrixxAddons;
        /// <summary>
        /// Visible list bound to the UI; the filters Reset or Clear it in place, so the bound
        /// instance stays the same.
        /// </summary>
        protected FastObservableCollection<Matrixx20UnsubscribedAddon> addonCollection;
        protected OoAddonsTabLayoutElement _selectedTabLayoutElement;
        /// <summary>
        /// Setting it through the property also moves SelectedTabLayoutElement, which in turn runs
        /// TabChanged.
        /// </summary>
        protected int _selectedTabLayoutElementIndex;
        protected int _numberOfSelectedAddons;
        protected double _addonsAmountValue;
        protected string _numberOfSelectedAddonsDisplay;
        protected string _addonsAmountValueDisplay;
        protected string _addonsCurrencyDisplay;
        protected bool _addonsFooterVatVisibility;
        protected string _continueButtonLabel;
        protected string _oneTimeLabel;
        protected string _recurringLabel;
        protected bool _showCountrySpinner;
        protected bool _isToShowInternationalAndLocalSection;
        protected bool _isLocalVoiceFilterSelected;
        protected string _localVoiceTabButtonName;
        protected string _internationalVoiceTabButtonName;
        protected string _passportGCCButtonName;
        protected string _passportWorldButtonName;
        protected string _passportInflightButtonName;
        protected bool _roamingTabsVisibility;
        /// <summary>
        /// Current roaming sub-tab; assigning it through the property immediately repopulates
        /// AddonCollection.
        /// </summary>
        protected PassportRoamingType _selectedRoamingFilter;
        /// <summary>
        /// Read by TabChanged to decide whether the voice split and roaming sub-tabs apply (digital
        /// prepaid or postpaid only); this class does not assign it, so a subclass has to set it
        /// before a tab is selected.
        /// </summary>
        protected SubscriptionType _SubscriptionType;


        #endregion

        #region public properties

        public string CountryPlaceholder
        {
            get => _countryPlaceholder;
            set
            {
                Set(() => CountryPlaceholder, ref _countryPlaceholder, value);
            }
        }     

        /// <summary>
        /// Setting a country switches the visible list to that country's roaming add-ons. Set runs
        /// first because CountryChanged reads SelectedCountry.
        /// </summary>
        public CountryPickerItem SelectedCountry
        {
            get => _selectedCountry;
            set
            {
                Set(() => SelectedCountry, ref _selectedCountry, value);
                // Non-null: marks a country as chosen, shows its name as the placeholder, then
                // loads its add-ons.
                if (value != null)
                {
                    CountryHasBeenSelected = true;
                    CountryPlaceholder = _selectedCountry.ItemName;
                    CountryChanged();
                }
                else
                {
                    //no value clearup the placeholder
                    if (CollectionCountry?.Count == 1)
                    {
                        // On null, the placeholder is restored only when the picker holds exactly
                        // one item (the placeholder entry the constructor adds); with any other
                        // count it keeps its previous text.
                        CountryPlaceholder = CollectionCountry[0].ItemName;
                    }
                }
            }
        }

        public FastObservableCollection<CountryPickerItem> CollectionCountry
        {
            get => _collectionCountry;
            set
            {
                Set(() => CollectionCountry, ref _collectionCountry, value);
            }
        }

        public bool CountryHasBeenSelected
        {
            get => _cityHasBeenSelected;
            set => Set(() => CountryHasBeenSelected, ref _cityHasBeenSelected, value);
        }

        public string SpecialAddonsMainBackgroundColor
        {
            get => _specialAddonsMainBackgroundColor;
            set
            {
                Set(() => SpecialAddonsMainBackgroundColor, ref _specialAddonsMainBackgroundColor, value);
            }
        }

        public string TabLayoutBackgroundColor
        {
            get => _tabLayoutBackgroundColor;
            set
            {
                Set(() => TabLayoutBackgroundColor, ref _tabLayoutBackgroundColor, value);
            }
        }

        public List<OoAddonsTabLayoutElement> TabLayoutElements
        {
            get => _tabLayoutElements;
            set
            {
                Set(() => TabLayoutElements, ref _tabLayoutElements, value);
            }
        }

        public FastObservableCollection<Matrixx20UnsubscribedAddon> AddonCollection
        {
            get { return addonCollection; }
            set
            {
                Set(() => AddonCollection, ref addonCollection, value);
            }

        }

        /// <summary>
        /// TabChanged runs after every assignment, even when Set found the same value, so
        /// re-assigning the current tab still refreshes the list and resends the messenger notice.
        /// </summary>
        public OoAddonsTabLayoutElement SelectedTabLayoutElement
        {
            get => _selectedTabLayoutElement;
            set
            {
                Set(() => SelectedTabLayoutElement, ref _selectedTabLayoutElement, value);
                TabChanged();
            }
        }

        /// <summary>
        /// Stores the index, then mirrors it into SelectedTabLayoutElement when it falls inside the
        /// list.
        /// </summary>
        public int SelectedTabLayoutElementIndex
        {
            get => _selectedTabLayoutElementIndex;
            set
            {
                Set(() => SelectedTabLayoutElementIndex, ref _selectedTabLayoutElementIndex, value);
                if (TabLayoutElements.Count > 0)
                {
                    // Out of range or an empty list leaves the element unchanged; e.g. with 3
                    // tabs, value 5 is stored as the index but the previous tab stays selected.
                    if (value <= TabLayoutElements.Count - 1)
                    {
                        SelectedTabLayoutElement = TabLayoutElements[value];
                    }
                }
            }
        }

        public int NumberOfSelectedAddons
        {
            get => _numberOfSelectedAddons;
            set
            {
                Set(() => NumberOfSelectedAddons, ref _numberOfSelectedAddons, value);
            }
        }

        public double AddonsAmountValue
        {
            get => _addonsAmountValue;
            set
            {
                Set(() => AddonsAmountValue, ref _addonsAmountValue, value);
            }
        }

        public string NumberOfSelectedAddonsDisplay
        {
            // Null turns into an empty string, so bindings get text before RefreshAddons first
            // fills these display values.
            get => _numberOfSelectedAddonsDisplay ?? string.Empty;
            set
            {
                Set(() => NumberOfSelectedAddonsDisplay, ref _numberOfSelectedAddonsDisplay, value);
            }
        }

        public string AddonsAmountValueDisplay
        {
            get => _addonsAmountValueDisplay ?? string.Empty;
            set
            {
                Set(() => AddonsAmountValueDisplay, ref _addonsAmountValueDisplay, value);
            }
        }

        public string AddonCurrencyDisplay
        {
            get => _addonsCurrencyDisplay ?? string.Empty;
            set
            {
                Set(() => AddonCurrencyDisplay, ref _addonsCurrencyDisplay, value);
            }
        }

        public bool AddonsFooterVatTextVisibility
        {
            get => _addonsFooterVatVisibility;
            set
            {
                Set(() => AddonsFooterVatTextVisibility, ref _addonsFooterVatVisibility, value);
            }
        }


        public string ContinueButtonLabel
        {
            get => _continueButtonLabel;
            set
            {
                Set(() => ContinueButtonLabel, ref _continueButtonLabel, value);
            }
        }

        public string OneTimeLabel
        {
            get => _oneTimeLabel;
            set
            {
                Set(() => OneTimeLabel, ref _oneTimeLabel, value);
            }
        }

        public string RecurringLabel
        {
            get => _recurringLabel;
            set
            {
                Set(() => RecurringLabel, ref _recurringLabel, value);
            }
        }

        

        public bool ShowCountrySpinner {
            get {
                return _showCountrySpinner;
            }
            set
            {
                Set(() => ShowCountrySpinner, ref _showCountrySpinner, value);
            }
        }

        public bool IsToShowInternationalAndLocalSection
        {
            get {
                return _isToShowInternationalAndLocalSection;
            }
            set
            {
                Set(() => IsToShowInternationalAndLocalSection, ref _isToShowInternationalAndLocalSection, value);
            }
        }

        /// <summary>
        /// Switches the voice tab between local and international add-ons. It uses the same type
        /// sets as TabChanged, so both places must be changed together.
        /// </summary>
        public bool IsLocalVoiceFilterSelected
        {
            get
            {
                return _isLocalVoiceFilterSelected;
            }
            set
            {
                Set(() => IsLocalVoiceFilterSelected, ref _isLocalVoiceFilterSelected, value);
                if (value)
                {
                    // True keeps the five local voice service types from the master list.
                    AddonCollection.Reset(_allAddonCollection.Where(a => (a.Type == Selfcare.BL.Enum.ServiceType.VOICENATIONAL ||
                            a.Type == Selfcare.BL.Enum.ServiceType.ENDLESS_VOICE || a.Type == Selfcare.BL.Enum.ServiceType.localVoice || a.Type == Selfcare.BL.Enum.ServiceType.SAWALIFVOICE || a.Type == Selfcare.BL.Enum.ServiceType.Mousbak)));
                }
                else
                {
                    // False keeps only the two international voice service types.
                    AddonCollection.Reset(_allAddonCollection.Where(a => (a.Type == Selfcare.BL.Enum.ServiceType.VOICEINTERNATIONAL ||
                            a.Type == Selfcare.BL.Enum.ServiceType.internationalVoice)));
                }
            }
        }
        
        public string LocalVoiceTabButtonName {
            get
            {
                return _localVoiceTabButtonName;
            }
            set
            {
                Set(() => LocalVoiceTabButtonName, ref _localVoiceTabButtonName, value);
            }
        }

        public string InternationalVoiceTabButtonName
        {
            get
            {
                return _internationalVoiceTabButtonName;
            }
            set
            {
                Set(() => InternationalVoiceTabButtonName, ref _internationalVoiceTabButtonName, value);
            }
        }

        public string PassportGCCButtonName
        {
            get
            {
                return _passportGCCButtonName;
            }
            set
            {
                Set(() => PassportGCCButtonName, ref _passportGCCButtonName, value);
            }
        }

        public string PassportWorldButtonName
        {
            get
            {
                return _passportWorldButtonName;
            }
            set
            {
                Set(() => PassportWorldButtonName, ref _passportWorldButtonName, value);
            }
        }

        public string PassportInflightButtonName
        {
            get
            {
                return _passportInflightButtonName;
            }
            set
            {
                Set(() => PassportInflightButtonName, ref _passportInflightButtonName, value);
            }
        }

        public bool RoamingTabsVisibility
        {
            get
            {
                return _roamingTabsVisibility;
            }
            set
            {
                Set(() => RoamingTabsVisibility, ref _roamingTabsVisibility, value);
            }
        }

        /// <summary>
        /// After storing the value, SelectRoamingTab rebuilds the visible list for it.
        /// </summary>
        public PassportRoamingType SelectedRoamingFilter
        {
            get
            {
                return _selectedRoamingFilter;
            }
            set
            {
                Set(() => SelectedRoamingFilter, ref _selectedRoamingFilter, value);
                SelectRoamingTab(SelectedRoamingFilter);
            }
        }

        /// <summary>
        /// Rebuilds AddonCollection for a roaming sub-tab and sets the country spinner. GCC and
        /// in-flight gather matching add-ons across every country, while World shows only the
        /// chosen country's list. Any exception is swallowed, and the list keeps whatever was added
        /// before it.
        /// </summary>
        private void SelectRoamingTab(PassportRoamingType filter)
        {
            try
            {
                switch (filter)
                {
                    case PassportRoamingType.GCC:
                        ShowCountrySpinner = false;
                        AddonCollection.Clear();

                        foreach (var productList in _allRoamingMatrixxAddons)
                        {
                            foreach (var addon in productList.Value)
                            {
                                // A match is the exact sub-type text or any sub-type containing
                                // Globals.PASSPORTGCC.
                                if (addon.OfferSubType == "Passport GCC" || addon.OfferSubType.Contains(Globals.PASSPORTGCC))
                                {
                                    // Keeps one add-on per Category because the same GCC offer is
                                    // stored under several countries; e.g. if two countries both
                                    // hold a GCC add-on of Category X, only the first one found is
                                    // shown.
                                    if (AddonCollection?.Where(obj => obj.Category == addon.Category).FirstOrDefault() == null)
                                        AddonCollection.Add(addon);
                                }
                            }
                        }
                        break;

                    case PassportRoamingType.WORLD:
                        ShowCountrySpinner = true;
                        AddonCollection.Clear();

                        // With no country chosen, the list stays empty after the Clear above.
                        if (SelectedCountry != null && _allRoamingMatrixxAddons.Count > 0)
                        {
                            // First throws when no key has the selected Id; the catch below then
                            // leaves the list empty.
                            var selectedAddonK = _allRoamingMatrixxAddons.Keys.First(addonK => addonK?.Id == SelectedCountry?.Id);
                            AddonCollection.Reset(_allRoamingMatrixxAddons[selectedAddonK]);
                        }

                        break;

                    case PassportRoamingType.INFLIGHT:
                        ShowCountrySpinner = false;
                        AddonCollection.Clear();

                        foreach (var productList in _allRoamingMatrixxAddons)
                        {
                            foreach (var addon in productList.Value)
                            {
                                // In-flight add-ons are added without the per-Category check that
                                // GCC uses.
                                if (addon.OfferSubType == "Passport In-Flight" || addon.OfferSubType.Contains(Globals.PASSPORTINFLIGHT))
                                {
                                    AddonCollection.Add(addon);
                                }
                            }
                        }

                        break;
                }
            }catch(Exception e)
            {

            }
        }
        
        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Sets defaults in an order the property setters depend on: the collections exist before
        /// IsLocalVoiceFilterSelected and SelectedRoamingFilter filter them. Any exception is
        /// swallowed.
        /// </summary>
        protected BaseSelectAddonsViewModel() {

            try
            {
                NavigationBarColor = "#FFFFFF";
                FooterType = OnboardingFooterTypeEnum.ADD_ONS;
                IsFooterEnabled = true;
                _allRoamingMatrixxAddons = new Dictionary<CountryPickerItem, List<Matrixx20UnsubscribedAddon>>();
                _allAddonCollection = new List<Matrixx20UnsubscribedAddon>();
                SpecialAddonsMainBackgroundColor = "#F9F9F9";
                TabLayoutBackgroundColor = "#FFFFFF";
                _attrKeys = new List<Tuple<string, Matrixx20AddonTypeEnum>>();

                AddonCollection = new FastObservableCollection<Matrixx20UnsubscribedAddon>();
                TabLayoutElements = new List<OoAddonsTabLayoutElement>();
                // CollectionCountry is still null here, so the null branch does not touch the
                // placeholder; the next line sets it.
                SelectedCountry = null;
                CountryPlaceholder = _languageManager.Language.Placeholder.Country;

                GoBacCommand = CreateGoBackCommand();

                // Seeds the picker with a single placeholder entry, which the SelectedCountry null
                // branch relies on to restore the placeholder text.
                CollectionCountry = new FastObservableCollection<CountryPickerItem> {
                        new CountryPickerItem{ ItemName = _languageManager.Language.Placeholder.Country }
                };


                // Runs the local voice filter over the still-empty master list, so AddonCollection
                // stays empty.
                IsLocalVoiceFilterSelected = true;

                // Selects World, which shows the spinner and leaves the list empty because no
                // country is chosen yet.
                SelectedRoamingFilter = PassportRoamingType.WORLD;
            }
            catch (Exception e) { 
            
            }
        }

        #endregion

        #region ViewModel methods

        /// <summary>
        /// Refreshes labels, rebuilds tabs, clears old selections, runs the base load, then
        /// recomputes totals and re-selects a tab. On an exception it still recomputes the footer
        /// and re-selects the tab so the screen is not left loading or blank.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            try
            {
                IsLoading = true;
                OneTimeLabel = _languageManager.Language.BtnLabel.OneTime;
                RecurringLabel = _languageManager.Language.BtnLabel.Recurring;
                InternationalVoiceTabButtonName = _languageManager.Language.BtnLabel.International;
                LocalVoiceTabButtonName = _languageManager.Language.BtnLabel.Local;
                CountryPlaceholder = _languageManager.Language.Placeholder.Country;
                PassportGCCButtonName = _languageManager.Language.BtnLabel.PassportGCCBtnTitle;
                PassportWorldButtonName = _languageManager.Language.BtnLabel.PassportWorldBtnTitle;
                PassportInflightButtonName = _languageManager.Language.BtnLabel.PassportInflightBtnTitle;
                //Setup Tabs
                SetUpTabs();
                // Clears IsSelected only on the non-roaming master list; selection flags on
                // roaming add-ons are left as they are.
                CleanSelection();
                CountryPlaceholder = _languageManager.Language.Placeholder.Country;
                await base.LoadDataAsync();

                RefreshAddons();

                // Re-assigning the index of the current tab re-runs TabChanged through the
                // setters, so the visible list matches the current data; with no tab yet, the
                // first tab (index 0) is used.
                if (SelectedTabLayoutElement != null)
                {
                    SelectedTabLayoutElementIndex = SelectedTabLayoutElement.Index;
                }
                else
                {
                    SelectedTabLayoutElementIndex = 0;
                }
                IsLoading = false;
            }
            catch (Exception e)
            {
                IsLoading = false;
                RefreshAddons();
                SelectedTabLayoutElementIndex = SelectedTabLayoutElement?.Index ?? 0;
            }
        }
        
        /// <summary>
        /// Reloads add-on data: both lists are emptied so GetBundles does not stack entries onto
        /// old ones, then saved selections are re-applied. Only the non-roaming list and the
        /// visible list are cleared here; the roaming dictionary is left to GetBundles.
        /// </summary>
        protected override async Task DataAccessAsync ()
        {
            try
            {
                IsLoading = true;
                await base.DataAccessAsync();
                _allAddonCollection.Clear();
                AddonCollection.Clear();
                await GetBundles();
                SetSavedAddonsSelected();
                IsLoading = false;
            }
            catch (Exception e)
            {
                IsLoading = false;
                // Saved selections are re-applied even when loading failed, so whatever was loaded
                // before the failure still shows them.
                SetSavedAddonsSelected();
            }
        }

        /// <summary>
        /// Empty by default; overrides fill _allAddonCollection and _allRoamingMatrixxAddons, since
        /// nothing else in this class adds to them.
        /// </summary>
        protected virtual async Task GetBundles()
        {
        }

        /// <summary>
        /// Marks the catalogue entries that match a list of saved add-ons. Null or empty input does
        /// nothing, and saved add-ons with no match are ignored.
        /// </summary>
        protected void SetSavedAddonsSelected (List<Matrixx20UnsubscribedAddon> addons){
            try
            {
                // in this function we will set the group that has the selected addons
                if (addons != null && addons.Any())
                {
                    List<Matrixx20UnsubscribedAddon> _flatMatrixxAddonList=null;
                    // The flattened roaming list is built once, and only when at least one saved
                    // add-on is of a passport type.
                    if(addons.Any(addon => addon.FilterTypeEnum == Matrixx20AddonTypeEnum.Passport || addon.FilterTypeEnum == Matrixx20AddonTypeEnum.passportAddonPlans ||  addon.FilterTypeEnum == Matrixx20AddonTypeEnum.prepaidMobilePassportAddons))
                    {
                        _flatMatrixxAddonList = _allRoamingMatrixxAddons.SelectMany(d => d.Value).ToList();
                    }
                    
                    foreach (var addon in addons)
                    {
                        Matrixx20UnsubscribedAddon recognizedProduct = null;

                        if (addon.FilterTypeEnum == Matrixx20AddonTypeEnum.Passport || addon.FilterTypeEnum == Matrixx20AddonTypeEnum.passportAddonPlans ||  addon.FilterTypeEnum == Matrixx20AddonTypeEnum.prepaidMobilePassportAddons)
                        {
                            // Passport types match on Id and roaming CountryId, because the same
                            // Id can be stored under several countries; e.g. saved Id 7 with
                            // country 3 marks the entry under country 3, not the Id 7 entry under
                            // country 5.
                            recognizedProduct = _flatMatrixxAddonList.Find(x => x.Id == addon.Id && x.RoamingAddonInformation?.CountryId == addon.RoamingAddonInformation?.CountryId);
                        }
                        else
                        {
                            recognizedProduct = _allAddonCollection.Find(x => x.Id == addon.Id);
                        }
                        
                        if (recognizedProduct != null)
                        {
                            // The catalogue entry takes the saved recurring choice along with the
                            // selected flag.
                            recognizedProduct.IsSelected = true;
                            recognizedProduct.IsRecurring = addon.IsRecurring;
                        }
                    }
                }
            }
            catch (Exception e)
            {

            }
        }

        private void CleanSelection()
        {
            _allAddonCollection.ForEach(x => x.IsSelected = false);
        }

        /// <summary>
        /// Toggles the add-on's selection and recomputes the footer count and total; virtual so
        /// subclasses can add their own handling.
        /// </summary>
        public virtual void AddonSelected(Matrixx20UnsubscribedAddon selectedAddon)
        {
            try
            {
                selectedAddon.IsSelected = !selectedAddon.IsSelected;
                RefreshAddons();
            }
            catch(Exception e)
            {

            }
        }

        /// <summary>
        /// Sends a click event to the analytics service: OneTime sends the one-time key, and any
        /// other type or a null add-on sends the auto-renew key. Nothing is sent when the service
        /// is null.
        /// </summary>
        public virtual void OneTimeAutoRenewalAction(Matrixx20Addon selectedAddon)
        {
            if(selectedAddon != null && selectedAddon.SelectedAddonType == OnboardingAddonTypeEnum.OneTime)
            {
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.ONE_TIME_BTN);
            }
            else
            {
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.AUTO_RENEW_BTN);
            }
        }
        
        /// <summary>
        /// Must fill TabLayoutElements; LoadDataAsync calls it before selecting a tab by index.
        /// </summary>
        protected abstract void SetUpTabs();

        protected abstract void SaveAddons();

        /// <summary>
        /// Called by DataAccessAsync after GetBundles, on both the success and the failure path;
        /// the list overload above does the matching.
        /// </summary>
        protected abstract void SetSavedAddonsSelected();

        /// <summary>
        /// Recomputes the footer from every selected add-on, both non-roaming and roaming across
        /// all countries. E.g. two selected add-ons priced 3.5 and 2 give a count of 2, an amount
        /// of 5.5 and VAT text shown. With none selected, the count and amount are 0 and the VAT
        /// text is hidden.
        /// </summary>
        public void RefreshAddons()
        {
            try
            {
                List<Matrixx20UnsubscribedAddon> allSelected = _allAddonCollection.Where(x => x.IsSelected).ToList();
                _allRoamingMatrixxAddons.Values.ForEach(productList =>
                {
                    productList.ForEach(addon =>
                    {
                        if (addon.IsSelected)
                        {
                            allSelected.Add(addon);
                        }
                    });
                });

                NumberOfSelectedAddons = allSelected.Count();
                AddonsFooterVatTextVisibility = NumberOfSelectedAddons > 0;
                AddonsAmountValue = allSelected.Sum(x => x.PriceAmountValue);

                // The currency symbol is set from the language file on every refresh.
                AddonCurrencyDisplay = _languageManager.Language.Unit.OmrSymbol;
                AddonsAmountValueDisplay = AddonsAmountValue.ToString(PclConstants.NUMBER_FORMAT_ONE_DECIMAL);
                NumberOfSelectedAddonsDisplay = NumberOfSelectedAddons.ToString() + PclConstants.WHITE_SPACE + _languageManager.Language.Label.AddOns;
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Refills AddonCollection for the selected tab, then sets the voice and roaming controls
        /// and broadcasts the change. Digital subscriptions get the local/international split on
        /// the voice tab and the roaming sub-tabs on passport tabs. Other subscriptions are forced
        /// to World. Any other tab shows master-list add-ons whose FilterTypeEnum equals the tab's
        /// filter type.
        /// </summary>
        private void TabChanged()
        {
            try
            {
                if (SelectedTabLayoutElement.FilterType == Matrixx20AddonTypeEnum.Voice && (_SubscriptionType == SubscriptionType.PREPAID_DIGITAL || _SubscriptionType == SubscriptionType.POSTPAID_DIGITAL))
                {
                    if (IsLocalVoiceFilterSelected)
                    {
                        AddonCollection.Reset(_allAddonCollection.Where(a => (a.Type == Selfcare.BL.Enum.ServiceType.VOICENATIONAL ||
                            a.Type == Selfcare.BL.Enum.ServiceType.localVoice || a.Type == Selfcare.BL.Enum.ServiceType.ENDLESS_VOICE || a.Type == Selfcare.BL.Enum.ServiceType.SAWALIFVOICE || a.Type == Selfcare.BL.Enum.ServiceType.Mousbak)));
                    }
                    else
                    {
                        AddonCollection.Reset(_allAddonCollection.Where(a => (a.Type == Selfcare.BL.Enum.ServiceType.VOICEINTERNATIONAL ||
                            a.Type == Selfcare.BL.Enum.ServiceType.internationalVoice)));
                    }
                }
                else if(SelectedTabLayoutElement.FilterType == Matrixx20AddonTypeEnum.Passport || SelectedTabLayoutElement.FilterType == Matrixx20AddonTypeEnum.passportAddonPlans || SelectedTabLayoutElement.FilterType == Matrixx20AddonTypeEnum.prepaidMobilePassportAddons)
                {
                    // Digital subscriptions keep the roaming sub-tab already chosen and rebuild
                    // its list.
                    if(_SubscriptionType == SubscriptionType.PREPAID_DIGITAL || _SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                    {
                        SelectRoamingTab(SelectedRoamingFilter);
                    }else
                    {
                        // Assigning World already runs SelectRoamingTab through the setter; the
                        // lines below then set the list again from the chosen country, or empty it
                        // when no country is chosen.
                        SelectedRoamingFilter = PassportRoamingType.WORLD;
                        if (SelectedCountry != null && _allRoamingMatrixxAddons.Count > 0)
                        {
                            var selectedAddonK = _allRoamingMatrixxAddons.Keys.First(addonK => addonK?.Id == SelectedCountry?.Id);
                            AddonCollection.Reset(_allRoamingMatrixxAddons[selectedAddonK]);
                        }
                        else
                        {
                            AddonCollection.Clear();
                        }
                    }
                }
                else
                {
                    AddonCollection.Reset(_allAddonCollection.Where(a => (a.FilterTypeEnum == SelectedTabLayoutElement.FilterType)).ToList());
                }

                // Overrides the spinner value SelectRoamingTab set: it shows only for the Passport
                // type on World, so passportAddonPlans and prepaidMobilePassportAddons tabs hide
                // it even on World.
                ShowCountrySpinner = (SelectedTabLayoutElement.FilterType == Matrixx20AddonTypeEnum.Passport && SelectedRoamingFilter == PassportRoamingType.WORLD);
                IsToShowInternationalAndLocalSection = (SelectedTabLayoutElement.FilterType == Matrixx20AddonTypeEnum.Voice && (_SubscriptionType == SubscriptionType.PREPAID_DIGITAL || _SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)) ? true : false;
                RoamingTabsVisibility = (SelectedTabLayoutElement.FilterType == Matrixx20AddonTypeEnum.Passport && (_SubscriptionType == SubscriptionType.POSTPAID_DIGITAL || _SubscriptionType == SubscriptionType.PREPAID_DIGITAL))? true : false;

                // Sent after all lists and flags are updated, so recipients see the final state.
                Messenger.Default.Send<string>(BaseSelectAddonsMessengerKeys.SelectedTab, BaseSelectAddonsMessengerKeys.SelectedTab);
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Shows the roaming add-ons of the newly chosen country. If no key has that Id, First
        /// throws, the exception is swallowed and the visible list keeps its previous contents.
        /// </summary>
        private void CountryChanged()
        {
            try
            {
                var selectedAddonK = _allRoamingMatrixxAddons.Keys.First(addonK => addonK.Id == SelectedCountry.Id);
                AddonCollection.Reset(_allRoamingMatrixxAddons[selectedAddonK]);
            }catch(Exception e)
            {

            }
        }

        #endregion
        #region commands 
        public RelayCommand GoBacCommand { get; private set; }

        /// <summary>
        /// The constructor creates this once; running it asks the navigation service to go back.
        /// </summary>
        RelayCommand CreateGoBackCommand ()
        {
            return new RelayCommand (() => _navigationService.GoBack ());
        }
        #endregion
    }
}
