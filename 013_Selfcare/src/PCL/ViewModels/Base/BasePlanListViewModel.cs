/*
 * Backs the plan-selection screens with bindable state: a prepaid/postpaid tab bar, plan and offer
 * collections, promotion banners, migration info and a row of three configurable buttons. The
 * constructor sets default colours, builds the two tabs and binds the three button commands to
 * virtual actions. Changing SelectedTabIndex records which subscription type is selected and, when
 * the index really changes, starts DataAccessAsync again. DataAccessAsync runs the base load, then
 * GetPlansAsync, then GetOffersAsync, with IsLoading set around those two calls. The fetch, choose
 * and button hooks are empty here, so subclasses supply the actual loading and navigation.
 */
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.ViewModels.Base
{
    /// <summary>
    /// Derived view models fill Plans, AllPlans, PlanCollection or Promotions from their
    /// GetPlansAsync/GetOffersAsync overrides and react to user choices through the virtual Choose*
    /// and *ButtonAction methods.
    /// </summary>
    public class BasePlanListViewModel : Matrixx20BaseNavigationViewModel
    {
        protected string _bundleCategoryName;
        /// <summary>
        /// Besides storing the name, the setter rewrites the first button text, the info label and
        /// the important-info flag, so assigning it acts as a mode switch for the button section.
        /// </summary>
        public string BundleCategoryName
        {
            get
            {
                return _bundleCategoryName;
            }
            set
            {
                Set(() => BundleCategoryName, ref _bundleCategoryName, value);

                // ToUpper makes the check case-insensitive: "data" and "Data" match too. A null
                // value gives null, which never equals "DATA", so null falls through to the
                // non-data branch.
                if (value?.ToUpper() == "DATA")
                {
                    // In data mode the first button and info label are blanked and the
                    // important-info block is shown. The early return keeps the later lines from
                    // overwriting these values.
                    FirstButtonText = "";
                    ButtonsInfoLabel = "";
                    ImpInfoVisibility = true;

                    return;
                }

                // The migration flag is checked before the prepaid flag, so a migrating customer
                // always gets the ShababiahMixPlan label, whatever IsPlanPrepaid on the onboarding
                // manager says.
                if (OnBoardingDataManager.Instance.IsOoMigration)
                {
                    FirstButtonText = _languageManager.Language.BtnLabel.ShababiahMixPlan;
                }
                else
                {
                    // This uses the onboarding manager's IsPlanPrepaid, not this class's
                    // IsPlanPrepaid property, which reads the active user's selected number.
                    FirstButtonText = OnBoardingDataManager.Instance.IsPlanPrepaid
                    ? _languageManager.Language.BtnLabel.ShababiahMixPlan
                    : _languageManager.Language.BtnLabel.ShahryMixPlan;
                }

                ButtonsInfoLabel = _languageManager.Language.Label.StillNotconvinced;
                ImpInfoVisibility = false;

            }
        }

        protected bool _impInfoVisibility;
        public bool ImpInfoVisibility
        {
            get
            {
                return _impInfoVisibility;
            }
            set
            {
                Set(() => ImpInfoVisibility, ref _impInfoVisibility, value);
            }
        }

        /// <summary>
        /// The index is expected to match the Index values built in LoadTabs: 0 for prepaid, 1 for
        /// postpaid.
        /// </summary>
        private int _selectedTabIndex;
        public int SelectedTabIndex
        {
            get
            {
                return _selectedTabIndex;
            }
            set
            {
                // The old value must be captured before Set replaces the field, because it is the
                // only way to tell below whether the tab actually changed.
                var previous = _selectedTabIndex;
                Set(() => SelectedTabIndex, ref _selectedTabIndex, value);

                // Only index 0 maps to prepaid. Index 1, and any other value, maps to postpaid.
                if (value == 0)
                {
                    PlanTypeSelected = SubscriptionType.PREPAID_DIGITAL;
                }
                else
                {
                    PlanTypeSelected = SubscriptionType.POSTPAID_DIGITAL;
                }

                // PlanTypeSelected is refreshed on every assignment, but data is reloaded only on
                // a real change. Reassigning 1 while on tab 1 does not fetch again.
                if (previous != value)
                {
                    // The task is not awaited, so the setter returns before the overridden
                    // GetPlansAsync/GetOffersAsync have filled the collections.
                    DataAccessAsync();
                }
            }
        }

        /// <summary>
        /// Computed on every read from the active user's selected number and never cached. It
        /// raises no change notification of its own.
        /// </summary>
        public bool IsPlanPrepaid
        {
            get
            {
                return UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPrepaid;
            }
        }

        /// <summary>
        /// LoadTabsNames indexes entries 0 and 1 directly, so a replacement list must keep at least
        /// two elements in prepaid, postpaid order.
        /// </summary>
        private List<OoTabLayoutElement> _tabLayoutElements;
        public List<OoTabLayoutElement> TabLayoutElements
        {
            get
            {
                return _tabLayoutElements;
            }
            set
            {
                Set(() => TabLayoutElements, ref _tabLayoutElements, value);
            }
        }

        protected string _tabLayoutBackgroundColor;
        public string TabLayoutBackgroundColor
        {
            get
            {
                return _tabLayoutBackgroundColor;
            }
            set
            {
                Set(() => TabLayoutBackgroundColor, ref _tabLayoutBackgroundColor, value);
            }
        }

        private Matrixx20UnsubscribedPlan selectedPlan;

        private string _avaliablePromotions = string.Empty;

        /// <summary>
        /// Created in the constructor and cleared in Clean without a null check, so a replacement
        /// assigned through the setter must not be null.
        /// </summary>
        protected FastObservableCollection<Matrixx20UnsubscribedPlan> _plans;
        public FastObservableCollection<Matrixx20UnsubscribedPlan> Plans
        {
            get
            {
                return _plans;
            }
            set
            {
                Set(() => Plans, ref _plans, value);
            }
        }
        /// <summary>
        /// Unlike Plans, this is not created here; it stays null until a subclass assigns it, which
        /// is why Clean uses a null-conditional clear.
        /// </summary>
        protected FastObservableCollection<OBPlanOfferResponseModel> _allPlans;
        public FastObservableCollection<OBPlanOfferResponseModel> AllPlans
        {
            get
            {
                return _allPlans;
            }
            set
            {
                Set(() => AllPlans, ref _allPlans, value);
            }
        }
        protected FastObservableCollection<OBPlanDetails> _planCollection;
        public FastObservableCollection<OBPlanDetails> PlanCollection
        {
            get
            {
                return _planCollection;
            }
            set
            {
                Set(() => PlanCollection, ref _planCollection, value);
            }
        }
        public string AvaliablePromotions
        {
            get => _avaliablePromotions;
            set => Set(() => AvaliablePromotions, ref _avaliablePromotions, value);
        }
        private FastObservableCollection<PaymentTokenData> _savedCardsList;
        public FastObservableCollection<PaymentTokenData> SavedCardsList
        {
            get => _savedCardsList;
            set
            {
                Set(() => SavedCardsList, ref _savedCardsList, value);
            }
        }

        /// <summary>
        /// The setter reads Count right after Set, so the value assigned must not be null.
        /// </summary>
        protected FastObservableCollection<PromotionBanners> _promotions;
        public FastObservableCollection<PromotionBanners> Promotions
        {
            get
            {
                return _promotions;
            }
            set
            {
                Set(() => Promotions, ref _promotions, value);
                // The title is built once, at assignment time. For example, assigning three
                // banners formats AvaliablePromotionsTitle with "3". Items added to the same
                // collection later do not update it. An empty collection leaves the earlier
                // AvaliablePromotions text as it was.
                if (Promotions.Count > 0)
                {
                    AvaliablePromotions = string.Format(_languageManager.Language.Label.AvaliablePromotionsTitle, Promotions.Count.ToString());
                }
            }
        }
        private bool isToShowTabs;
        public bool IsToShowTabs
        {
            get
            {
                return isToShowTabs;
            }
            set
            {
                Set(() => IsToShowTabs, ref isToShowTabs, value);
            }
        }

        protected bool _isButtonsSectionVisible;
        public bool IsButtonsSectionVisible
        {
            get
            {
                return _isButtonsSectionVisible;
            }
            set
            {
                Set(() => IsButtonsSectionVisible, ref _isButtonsSectionVisible, value);
            }
        }

        protected string _buttonsInfoLabel;
        public string ButtonsInfoLabel
        {
            get
            {
                return _buttonsInfoLabel;
            }
            set
            {
                Set(() => ButtonsInfoLabel, ref _buttonsInfoLabel, value);
            }
        }

        protected string _firstButtonText;
        public string FirstButtonText
        {
            get
            {
                return _firstButtonText;
            }
            set
            {
                Set(() => FirstButtonText, ref _firstButtonText, value);
            }
        }

        protected string _secondButtonText;
        public string SecondButtonText
        {
            get
            {
                return _secondButtonText;
            }
            set
            {
                Set(() => SecondButtonText, ref _secondButtonText, value);
            }
        }

        protected string _thirdButtonText;
        public string ThirdButtonText
        {
            get
            {
                return _thirdButtonText;
            }
            set
            {
                Set(() => ThirdButtonText, ref _thirdButtonText, value);
            }
        }

        protected string _firstButtonTextColor;
        public string FirstButtonTextColor
        {
            get
            {
                return _firstButtonTextColor;
            }
            set
            {
                Set(() => FirstButtonTextColor, ref _firstButtonTextColor, value);
            }
        }

        protected string _secondButtonTextColor;
        public string SecondButtonTextColor
        {
            get
            {
                return _secondButtonTextColor;
            }
            set
            {
                Set(() => SecondButtonTextColor, ref _secondButtonTextColor, value);
            }
        }
        protected string _thirdButtonTextColor;
        public string ThirdButtonTextColor
        {
            get
            {
                return _thirdButtonTextColor;
            }
            set
            {
                Set(() => ThirdButtonTextColor, ref _thirdButtonTextColor, value);
            }
        }

        protected string _buttonsInfoLabelColor;
        public string ButtonsInfoLabelColor
        {
            get
            {
                return _buttonsInfoLabelColor;
            }
            set
            {
                Set(() => ButtonsInfoLabelColor, ref _buttonsInfoLabelColor, value);
            }
        }

        protected bool _isToShowSmartSimCard;
        public bool IsToShowSmartSimCard
        {
            get
            {
                return _isToShowSmartSimCard;
            }
            set
            {
                Set(() => IsToShowSmartSimCard, ref _isToShowSmartSimCard, value);

            }
        }

        protected bool _isToShowSelectPlanTitles;
        public bool IsToShowSelectPlanTitles
        {
            get
            {
                return _isToShowSelectPlanTitles;
            }
            set
            {
                Set(() => IsToShowSelectPlanTitles, ref _isToShowSelectPlanTitles, value);

            }
        }

        protected bool _isToShowMigrateInfo;
        public bool IsToShowMigrateInfo
        {
            get
            {
                return _isToShowMigrateInfo;
            }
            set
            {
                Set(() => IsToShowMigrateInfo, ref _isToShowMigrateInfo, value);

            }
        }

        protected string _migrateInfoImageName;
        public string MigrateInfoImageName
        {
            get
            {
                return _migrateInfoImageName;
            }
            set
            {
                Set(() => MigrateInfoImageName, ref _migrateInfoImageName, value);

            }
        }

        protected string _migrateInfoText;
        public string MigrateInfoText
        {
            get
            {
                return _migrateInfoText;
            }
            set
            {
                Set(() => MigrateInfoText, ref _migrateInfoText, value);

            }
        }

        protected string _simOnlyText;
        public string SimOnlyText
        {
            get
            {
                return _simOnlyText;
            }
            set
            {
                Set(() => SimOnlyText, ref _simOnlyText, value);

            }
        }

        protected string _simAndPlanText;
        public string SimAndPlanText
        {
            get
            {
                return _simAndPlanText;
            }
            set
            {
                Set(() => SimAndPlanText, ref _simAndPlanText, value);

            }
        }

        protected bool _isToShowsimTitle;
        public bool IsToShowSimTitle
        {
            get
            {
                return _isToShowsimTitle;
            }
            set
            {
                Set(() => IsToShowSimTitle, ref _isToShowsimTitle, value);

            }
        }

        protected string _migrateInfoBackgroundColor;
        public string MigrateInfoBackgroundColor
        {
            get
            {
                return _migrateInfoBackgroundColor;
            }
            set
            {
                Set(() => MigrateInfoBackgroundColor, ref _migrateInfoBackgroundColor, value);

            }
        }

        protected string _migrateInfoTextColor;
        public string MigrateInfoTextColor
        {
            get
            {
                return _migrateInfoTextColor;
            }
            set
            {
                Set(() => MigrateInfoTextColor, ref _migrateInfoTextColor, value);

            }
        }


        protected string _planTitleText;
        public string PlanTitleText
        {
            get
            {
                return _planTitleText;
            }
            set
            {
                Set(() => PlanTitleText, ref _planTitleText, value);
            }
        }

        protected string _planSubTitleText;
        public string PlanSubTitleText
        {
            get
            {
                return _planSubTitleText;
            }
            set
            {
                Set(() => PlanSubTitleText, ref _planSubTitleText, value);
            }
        }

        /// <summary>
        /// Written only by the SelectedTabIndex setter in this class. Until a tab index is
        /// assigned, it holds the enum's default value.
        /// </summary>
        protected SubscriptionType PlanTypeSelected;

        /// <summary>
        /// Order matters here: LoadTabs must run before LoadDataAsync, which dereferences
        /// TabLayoutElements, and the commands are created last, after the button texts are reset.
        /// </summary>
        public BasePlanListViewModel()
        {
            // NONE marks this screen as outside any numbered onboarding step for the base
            // navigation view model.
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;

            Plans = new FastObservableCollection<Matrixx20UnsubscribedPlan>();

            IsButtonsSectionVisible = true;
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#F9F9F9";
            FirstButtonTextColor = "#ED1C24";
            SecondButtonTextColor = "#ED1C24";
            ThirdButtonTextColor = "#ED1C24";
            ButtonsInfoLabelColor = "#000000";
            MigrateInfoBackgroundColor = "#F2F2F2";
            MigrateInfoTextColor = "#000000";
            MigrateInfoImageName = PclImages.Info_Icon;

            // Besides building the tabs, this sets MigrateInfoText, so it has to run after the
            // language manager is available from the base constructor.
            LoadTabs();

            TabLayoutBackgroundColor = "#FFFFFF";

            // Tabs start hidden; a subclass has to set IsToShowTabs for the tab bar to appear.
            IsToShowTabs = false;

            FirstButtonText = string.Empty;
            SecondButtonText = string.Empty;
            ThirdButtonText = string.Empty;
            // Each command calls a virtual action inside its lambda, so a subclass override is the
            // one that runs, even though the commands are built in the base constructor.
            FirstButtonCommand = CreateFirstButtonCommand();
            SecondButtonCommand = CreateSecondButtonCommand();
            ThirdButtonCommand = CreateThirdButtonCommand();
        }

        /// <summary>
        /// The tab titles are read from the language manager again on each load, so they follow the
        /// language current at load time rather than the one in use at construction.
        /// </summary>
        public override Task LoadDataAsync()
        {
            this.LoadTabsNames();
            return base.LoadDataAsync();
        }

        protected override async Task DataAccessAsync()
        {
            // The base access runs before IsLoading is set, so the loading flag covers only the
            // plan and offer fetches.
            await base.DataAccessAsync();

            IsLoading = true;

            // Plans are awaited before offers are requested, so an offers override can rely on the
            // plan collections already being populated.
            await GetPlansAsync();

            await GetOffersAsync();

            IsLoading = false;
        }

        /// <summary>
        /// Updates the Title of the existing tab objects in place rather than rebuilding the list,
        /// so TabLayoutElements itself raises no change notification here.
        /// </summary>
        void LoadTabsNames()
        {
            TabLayoutElements[0].Title = _languageManager.Language.BtnLabel.PrePaid;

            TabLayoutElements[1].Title = _languageManager.Language.BtnLabel.PostPaid;
        }

        /// <summary>
        /// Both tabs get their Index explicitly. The Index values match the SelectedTabIndex
        /// convention: 0 for prepaid, 1 for postpaid.
        /// </summary>
        private void LoadTabs()
        {
            MigrateInfoText = _languageManager.Language.Label.PostPaidPlanMigrateInfoLabel;

            OoTabLayoutElement prepaidTab = new OoTabLayoutElement
            {
                Index = 0,
                Title = _languageManager.Language.BtnLabel.PrePaid
            };

            OoTabLayoutElement postpaidTab = new OoTabLayoutElement
            {
                Index = 1,
                Title = _languageManager.Language.BtnLabel.PostPaid
            };

            TabLayoutElements = new List<OoTabLayoutElement> { prepaidTab, postpaidTab };
        }

        /// <summary>
        /// The default does nothing and completes at once. Subclasses override it to fill the plan
        /// collections for the current PlanTypeSelected.
        /// </summary>
        protected virtual async Task GetPlansAsync() { }

        /// <summary>
        /// The default does nothing and completes at once. Subclasses override it to load offers,
        /// and it runs only after GetPlansAsync has finished.
        /// </summary>
        protected virtual async Task GetOffersAsync() { }

      
        /// <summary>
        /// Clears the collections in place instead of replacing them, so views bound to the same
        /// instances see the items removed.
        /// </summary>
        public override void Clean(string key)
        {
            base.Clean(key);
            Plans.Clear();
            AllPlans?.Clear();
        }

        /// <summary>
        /// The async void hooks cannot be awaited by callers, and they return to the caller at
        /// their first await.
        /// </summary>
        public virtual async void ChoosePromotionsAsync(PromotionBanners plan) { }

        /// <summary>
        /// There are two overloads because the screen can list either Matrixx20UnsubscribedPlan
        /// items or OBPlanDetails items. Each overload matches the item type of the list being
        /// shown.
        /// </summary>
        public virtual async void ChoosePlanAsync(Matrixx20UnsubscribedPlan plan) { }
        public virtual async void ChoosePlanAsync(OBPlanDetails plan) { }

        public virtual async void ChoosePlanLater() { }

        /// <summary>
        /// These empty hooks are what the three button commands run, so buttons do nothing until a
        /// subclass overrides them.
        /// </summary>
        public virtual void FirstButtonAction() { }

        public virtual void SecondButtonAction() { }

        public virtual void ThirdButtonAction() { }

        /// <summary>
        /// The private setter means the command is assigned once, in the constructor, and a binding
        /// sees the same instance for the view model's lifetime.
        /// </summary>
        public RelayCommand FirstButtonCommand { get; private set; }
        private RelayCommand CreateFirstButtonCommand()
        {
            // Created without a canExecute delegate, so the command is always executable. Whether
            // it does anything depends only on the FirstButtonAction override.
            return new RelayCommand(() =>
            {
                FirstButtonAction();
            });
        }

        public RelayCommand SecondButtonCommand { get; private set; }
        private RelayCommand CreateSecondButtonCommand()
        {
            // Like the first command, this has no canExecute and simply forwards to
            // SecondButtonAction.
            return new RelayCommand(() =>
            {
                SecondButtonAction();
            });
        }

        public RelayCommand ThirdButtonCommand { get; private set; }
        private RelayCommand CreateThirdButtonCommand()
        {
            // Like the other two commands, this has no canExecute and simply forwards to
            // ThirdButtonAction.
            return new RelayCommand(() =>
            {
                ThirdButtonAction();
            });
        }
    }
}
