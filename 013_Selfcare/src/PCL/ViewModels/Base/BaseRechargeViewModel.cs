/*
 * Abstract base view model for recharge and add-on screens. It keeps the country picker, tab
 * selection, add-on list, summary strings and label colors as bound properties, each raised
 * through Set. LoadDataAsync fills the localized labels, awaits the base load and then re-applies
 * the tab index. DataAccessAsync empties the item lists, awaits the GetBundles override and then
 * calls SetSavedAddonsSelected. Picking a country swaps AddonCollection for that country's roaming
 * add-ons, and picking a tab switches the view back to the list section.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.Enum;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;

namespace Selfcare.PCL.ViewModels.Base
{
    public abstract class BaseRechargeViewModel : Matrixx20BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Text shown in the country picker; it is replaced by the chosen country's ItemName.
        /// </summary>
        protected string _countryPlaceholder;
        protected CountryPickerItem _selectedCountry;
        private FastObservableCollection<CountryPickerItem> _collectionCountry;
        /// <summary>
        /// Backs CountryHasBeenSelected. It becomes true on a non-null country selection, and
        /// nothing in this class sets it back to false.
        /// </summary>
        protected bool _cityHasBeenSelected;
        protected string _standardDataLabelColor;
        protected string _moreInternationalDataLabelColor;
        protected string _moreCreditDataLabelColor;
        protected string _validityLabelColor;
        protected string _rechargeAmountButtonTextColor;
        protected string _specialAddonsMainBackgroundColor;
        protected string _tabLayoutBackgroundColor;
        /// <summary>
        /// Pairs a string key with an add-on type; the constructor creates it empty.
        /// </summary>
        protected List<System.Tuple<string, Matrixx20AddonTypeEnum>> _attrKeys;
        protected List<OoRechargeTabLayoutElement> _tabLayoutElements;
        /// <summary>
        /// Full list of recharge items. DataAccessAsync clears it before GetBundles runs, so each
        /// data load starts from an empty list.
        /// </summary>
        protected List<Matrixx20RechargeItem> AllRechargeCollection;
        /// <summary>
        /// Roaming add-ons per country. It must be assigned before a non-null country is selected,
        /// because CountryChanged reads it. Keys are matched by Id rather than by reference, so the
        /// picker item need not be the same instance as the key.
        /// </summary>
        protected Dictionary<CountryPickerItem, List<Matrixx20RechargeItem>> _allRoamingMatrixxAddons;
        /// <summary>
        /// Items shown in the list view. CountryChanged replaces its contents through Reset instead
        /// of assigning a new collection.
        /// </summary>
        protected FastObservableCollection<Matrixx20RechargeItem> addonCollection;
        protected OoRechargeTabLayoutElement _selectedTabLayoutElement;
        protected int _selectedTabLayoutElementIndex;
        protected int _numberOfSelectedAddons;
        protected double _addonsAmountValue;
        protected string _numberOfSelectedAddonsDisplay;
        protected string _addonsAmountValueDisplay;
        protected string _addonsCurrencyDisplay;
        protected string _continueButtonLabel;
        protected string _oneTimeLabel;
        protected string _recurringLabel;
        protected bool _isToShowStandardRechargeSection;
        protected bool _isToShowRechargeListViewSection;
        protected string _localVoiceTabButtonName;
        protected string _internationalVoiceTabButtonName;
        protected SubscriptionType _SubscriptionType;

        #endregion

        public string CountryPlaceholder
        {
            get => _countryPlaceholder;
            set => Set(() => CountryPlaceholder, ref _countryPlaceholder, value);
        }

        public CountryPickerItem SelectedCountry
        {
            get => _selectedCountry;
            set
            {
                // Set runs first, so CountryPlaceholder and CountryChanged below read the new
                // value from _selectedCountry.
                Set(() => SelectedCountry, ref _selectedCountry, value);

                if (value != null)
                {
                    CountryHasBeenSelected = true;

                    CountryPlaceholder = _selectedCountry.ItemName;

                    // Replaces the shown add-ons with the list for the country just chosen.
                    CountryChanged();
                }
                else
                {
                    // We Autoselect the Single element
                    if (CollectionCountry?.Count == 1)    CountryPlaceholder = CollectionCountry[0].ItemName;

                }
            }
        }

        public FastObservableCollection<CountryPickerItem> CollectionCountry
        {
            get => _collectionCountry;
            set => Set(() => CollectionCountry, ref _collectionCountry, value);
        }

        public bool CountryHasBeenSelected
        {
            get => _cityHasBeenSelected;
            set => Set(() => CountryHasBeenSelected, ref _cityHasBeenSelected, value);
        }

        public string StandardDataLabelColor
        {
            get => _standardDataLabelColor;
            set => Set(() => StandardDataLabelColor, ref _standardDataLabelColor, value);
        }

        public string MoreInternationalDataLabelColor
        {
            get => _moreInternationalDataLabelColor;
            set => Set(() => MoreInternationalDataLabelColor, ref _moreInternationalDataLabelColor, value);
        }

        public string MoreCreditDataLabelColor
        {
            get => _moreCreditDataLabelColor;
            set => Set(() => MoreCreditDataLabelColor, ref _moreCreditDataLabelColor, value);
        }

        public string ValidityLabelColor
        {
            get => _validityLabelColor;
            set => Set(() => ValidityLabelColor, ref _validityLabelColor, value);
        }

        public string RechargeAmountButtonTextColor
        {
            get => _rechargeAmountButtonTextColor;
            set => Set(() => RechargeAmountButtonTextColor, ref _rechargeAmountButtonTextColor, value);
        }


        public string SpecialAddonsMainBackgroundColor
        {
            get => _specialAddonsMainBackgroundColor;
            set => Set(() => SpecialAddonsMainBackgroundColor, ref _specialAddonsMainBackgroundColor, value);
        }

        public string TabLayoutBackgroundColor
        {
            get => _tabLayoutBackgroundColor;
            set => Set(() => TabLayoutBackgroundColor, ref _tabLayoutBackgroundColor, value);
        }


        /// <summary>
        /// A plain List, so adding or removing tabs raises no change notice; only assigning a new
        /// list does.
        /// </summary>
        public List<OoRechargeTabLayoutElement> TabLayoutElements
        {
            get => _tabLayoutElements;
            set => Set(() => TabLayoutElements, ref _tabLayoutElements, value);
        }


        public FastObservableCollection<Matrixx20RechargeItem> AddonCollection
        {
            get => addonCollection;
            set => Set(() => AddonCollection, ref addonCollection, value);
        }


        public OoRechargeTabLayoutElement SelectedTabLayoutElement
        {
            get => _selectedTabLayoutElement;
            set
            {
                // Set returns false for an unchanged value, but its result is ignored, so
                // TabChanged runs on every assignment, including re-selecting the same tab.
                Set(() => SelectedTabLayoutElement, ref _selectedTabLayoutElement, value);

                TabChanged();
            }
        }


        public int SelectedTabLayoutElementIndex
        {
            get => _selectedTabLayoutElementIndex;
            set
            {
                // The index is stored before it is checked, so an out-of-range value is kept even
                // though no tab is chosen for it.
                Set(() => SelectedTabLayoutElementIndex, ref _selectedTabLayoutElementIndex, value);

                if (TabLayoutElements.Count > 0)
                {
                    // With three tabs, index 2 selects TabLayoutElements[2]. Index 3 is stored but
                    // leaves SelectedTabLayoutElement as it was.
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
            set => Set(() => NumberOfSelectedAddons, ref _numberOfSelectedAddons, value);
        }

        public double AddonsAmountValue
        {
            get => _addonsAmountValue;
            set => Set(() => AddonsAmountValue, ref _addonsAmountValue, value);
        }

        public string NumberOfSelectedAddonsDisplay
        {
            // Returns an empty string instead of null so a bound label shows blank rather than
            // null.
            get { return _numberOfSelectedAddonsDisplay ?? string.Empty; }
            set => Set(() => NumberOfSelectedAddonsDisplay, ref _numberOfSelectedAddonsDisplay, value);
        }

        public string AddonsAmountValueDisplay
        {
            get { return _addonsAmountValueDisplay ?? string.Empty; }
            set => Set(() => AddonsAmountValueDisplay, ref _addonsAmountValueDisplay, value);
        }

        public string AddonCurrencyDisplay
        {
            get { return _addonsCurrencyDisplay ?? string.Empty; }
            set => Set(() => AddonCurrencyDisplay, ref _addonsCurrencyDisplay, value);
        }

        public string ContinueButtonLabel
        {
            get => _continueButtonLabel;
            set => Set(() => ContinueButtonLabel, ref _continueButtonLabel, value);
        }

        public string OneTimeLabel
        {
            get => _oneTimeLabel;
            set => Set(() => OneTimeLabel, ref _oneTimeLabel, value);
        }

        public string RecurringLabel
        {
            get => _recurringLabel;
            set => Set(() => RecurringLabel, ref _recurringLabel, value);
        }

        public bool IsToShowStandardRechargeSection
        {
            get => _isToShowStandardRechargeSection;
            set => Set(() => IsToShowStandardRechargeSection, ref _isToShowStandardRechargeSection, value);
        }

        public bool IsToShowRechargeListViewSection
        {
            get => _isToShowRechargeListViewSection;
            set => Set(() => IsToShowRechargeListViewSection, ref _isToShowRechargeListViewSection, value);
        }

        public string LocalVoiceTabButtonName
        {
            get => _localVoiceTabButtonName;
            set => Set(() => LocalVoiceTabButtonName, ref _localVoiceTabButtonName, value);
        }

        public string InternationalVoiceTabButtonName
        {
            get => _internationalVoiceTabButtonName;
            set => Set(() => InternationalVoiceTabButtonName, ref _internationalVoiceTabButtonName, value);
        }

        public RelayCommand GoBacCommand { get; private set; }

        /// <summary>
        /// Any tab change returns the screen to the list view and hides the standard recharge
        /// section.
        /// </summary>
        private void TabChanged()
        {
            // We always want to get back to the ListView

            IsToShowRechargeListViewSection = true;
            IsToShowStandardRechargeSection = false;
        }
        protected BaseRechargeViewModel()
        {
            // Colors are hex strings handed to bindings as text.
            NavigationBarColor = "#FFFFFF";

            FooterType = OnboardingFooterTypeEnum.ADD_ONS;

            // Created here because DataAccessAsync calls Clear on it without a null check.
            AllRechargeCollection = new List<Matrixx20RechargeItem>();

            // Colors
            SpecialAddonsMainBackgroundColor = "#F9F9F9";
            TabLayoutBackgroundColor = "#FFFFFF";

            ValidityLabelColor = "#221e20";
            RechargeAmountButtonTextColor = "#ED1C24";
            MoreCreditDataLabelColor = "#FFA88E";
            MoreInternationalDataLabelColor = "#2CD5C4";
            StandardDataLabelColor = "#2ECDF3";

            _attrKeys = new List<System.Tuple<string, Matrixx20AddonTypeEnum>>();


            // Created here because DataAccessAsync and CountryChanged use it without a null check.
            AddonCollection = new FastObservableCollection<Matrixx20RechargeItem>();
            TabLayoutElements = new List<OoRechargeTabLayoutElement>();

            // Countries
            SelectedCountry = null;
            // Depends on _languageManager being set by the base constructor, which runs before
            // this one.
            CountryPlaceholder = _languageManager.Language.Placeholder.Country;


            GoBacCommand = CreateGoBackCommand();

            // Seeds the picker with one entry that carries only the placeholder text. Clearing the
            // selection later therefore sets the placeholder to this text, through the single-item
            // rule in the setter.
            CollectionCountry = new FastObservableCollection<CountryPickerItem>
            {
                new CountryPickerItem
                {
                    ItemName = _languageManager.Language.Placeholder.Country
                }
            };
        }

        

        /// <summary>
        /// Labels are set before the base load so they are ready when loading finishes.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;

            OneTimeLabel = _languageManager.Language.BtnLabel.OneTime;
            RecurringLabel = _languageManager.Language.BtnLabel.Recurring;

            InternationalVoiceTabButtonName = _languageManager.Language.BtnLabel.International;

            LocalVoiceTabButtonName = _languageManager.Language.BtnLabel.Local;

            CountryPlaceholder = _languageManager.Language.Placeholder.Country;

            await base.LoadDataAsync();

            // After loading, the previous tab is chosen again by its Index, or tab 0 on first
            // load. Through the index setter this reassigns SelectedTabLayoutElement and so runs
            // TabChanged. With no tabs, only the index is stored.
            if (SelectedTabLayoutElement != null)
                SelectedTabLayoutElementIndex = SelectedTabLayoutElement.Index;
            else
                SelectedTabLayoutElementIndex = 0;

            IsLoading = false;
        }


        /// <summary>
        /// Both lists are emptied before GetBundles so the override fills them from scratch.
        /// SetSavedAddonsSelected runs afterwards, so saved choices are applied to the fresh items.
        /// </summary>
        protected override async Task DataAccessAsync()
        {
            IsLoading = true;

            await base.DataAccessAsync();

            AllRechargeCollection.Clear();
            AddonCollection.Clear();

            await GetBundles();

            SetSavedAddonsSelected();

            IsLoading = false;
        }

        // Used for discarding old addons and getting Bundle 
        protected virtual async Task GetBundles()
        {
        }

        private void CountryChanged()
        {
            // First throws InvalidOperationException when no key has the selected Id. Every
            // selectable country must therefore have a key in _allRoamingMatrixxAddons.
            var matchingItem = _allRoamingMatrixxAddons.Keys.First(addonK => addonK.Id == SelectedCountry.Id);

            // Indexing with the matched key itself makes the dictionary lookup succeed even when
            // SelectedCountry is a different instance.
            AddonCollection.Reset(_allRoamingMatrixxAddons[matchingItem]);
        }


        private RelayCommand CreateGoBackCommand()
        {
            // The command has no CanExecute check, so it can always run and delegates directly to
            // the navigation service.
            return new RelayCommand(_navigationService.GoBack);
        }


        /// <summary>
        /// Tab building is left to derived classes; this class never calls it.
        /// </summary>
        protected abstract void SetUpTabs();

        /// <summary>
        /// Persisting the chosen add-ons is left to derived classes and is not called here.
        /// </summary>
        protected abstract void SaveAddons();

        /// <summary>
        /// Called at the end of DataAccessAsync, after GetBundles, to mark previously saved add-ons
        /// on the newly loaded items.
        /// </summary>
        protected abstract void SetSavedAddonsSelected();
    }


}
