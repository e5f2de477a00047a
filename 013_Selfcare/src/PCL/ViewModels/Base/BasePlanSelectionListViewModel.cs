/*
 * Backs plan-selection screens: it holds the tab, plan-catalogue, button and migrate-info state
 * the view binds to, and routes a chosen plan to the next step. DataAccessAsync loads plans and
 * then offers through virtual hooks. Choosing a tab copies that category's plans from
 * PlanCatalogueCollection into PlanSpecificationCollection. A chosen plan goes either into an
 * onboarding route (number porting, fixed line, tourist pack or mobile number choice) or into
 * post-login checkout, with a duplicate-plan check and a pre-to-post validation and OTP path
 * available beforehand. State is shared mainly through the OnBoardingDataManager,
 * ASPlanDataManager and FiberOnboardingManager singletons, and the ID-scan callback fills user
 * information from VeltezoData before navigating to checkout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikCore.Models;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Digital;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Xamarin.Forms;

namespace Selfcare.PCL.ViewModels.Base
{
    /// <summary>
    /// GetPlansAsync, GetOffersAsync, ChoosePromotionsAsync, ChoosePlanLater, the
    /// Matrixx20UnsubscribedPlan overload of ChoosePlanAsync and the three button actions are
    /// virtual with empty bodies here, so a subclass must override them for those paths to do
    /// anything.
    /// </summary>
    public class BasePlanSelectionListViewModel : Matrixx20BaseNavigationViewModel
    {
        #region FIELD INITIAL VALUES OR FIELDS

        /// <summary>
        /// Each key is built with nameof, so its value is the constant's own name; SelectedTab
        /// equals "SelectedTab". Senders and receivers must use the same key and payload type, here
        /// OoTabLayoutElement for SelectedTab.
        /// </summary>
        public static class PlanSelectionViewMessengerKeys
        {
            public const string SelectedTab = nameof(SelectedTab);
            public const string LoadTabs = nameof(LoadTabs);
        }
        protected string _bundleCategoryName;
        protected bool _impInfoVisibility;
        /// <summary>
        /// Holds only the plans of the currently selected tab. TabChanged refills it from
        /// PlanCatalogueCollection and Clean empties it.
        /// </summary>
        protected FastObservableCollection<PlanSpecification> _planSpecificationCollection;
        /// <summary>
        /// One entry per plan category. TabChanged finds an entry by matching its PlanCategory to
        /// the selected tab's Title.
        /// </summary>
        protected FastObservableCollection<PlanCatalogue> _planCatalogueCollection;
        /// <summary>
        /// Index into TabLayoutElements and, in LoadSubmissionData, also into
        /// FiberOnboardingManager availableTechnologies, so both lists must be in the same order.
        /// </summary>
        private int _selectedTabIndex;
        /// <summary>
        /// Remembers the plan across the duplicate-plan dialog, so PurchaseSamePlanCommand can
        /// continue with it after the user confirms.
        /// </summary>
        protected PlanSpecification selectedPlan;

        protected OoTabLayoutElement _selectedTabLayoutElement;
        private List<OoTabLayoutElement> _tabLayoutElements;
        protected string _tabLayoutBackgroundColor;

        protected FastObservableCollection<Matrixx20UnsubscribedPlan> _plans;
        private FastObservableCollection<PaymentTokenData> _savedCardsList;

        protected FastObservableCollection<PromotionBanners> _promotions;
        private bool isToShowTabs;
        protected bool _isButtonsSectionVisible;
        protected string _buttonsInfoLabel;
        protected string _firstButtonText;
        protected string _secondButtonText;
        protected string _thirdButtonText;
        protected string _firstButtonTextColor;
        protected string _secondButtonTextColor;
        protected string _thirdButtonTextColor;
        protected string _buttonsInfoLabelColor;
        protected bool _isToShowSmartSimCard;
        protected bool _isToShowSelectPlanTitles;
        protected PlanSpecification _selectedPlanSpecificationObj;

        private string _preToPostChooseNumberTitle;
        private string _preToPostChooseNumberDesc;
        private bool _isToShowChooseNumberLayout;
        private bool _isToShowMSISDNDropDown;

        protected UserRegisteredNumber _preToPostSelectedLinkedNumbers;

        protected string _numberLabelText;

        protected bool _isToShowMigrateInfo;
        protected string _migrateInfoImageName;
        protected string _migrateInfoText;
        protected string _simOnlyText;
        protected string _simAndPlanText;
        protected bool _isToShowsimTitle;

        protected string _migrateInfoBackgroundColor;
        protected string _migrateInfoTextColor;

        protected string _planTitleText;
        protected string _planSubTitleText;

        /// <summary>
        /// Set by the ID-scan callback and read by SaveChangesAsync, UpdateuserInformation and
        /// UpdateMatrixUserInformation, so those methods only work after the callback has stored a
        /// result.
        /// </summary>
        private Matrixx20GetJWTResultFromVeltezoResponse VeltezoData;

        #endregion

        #region PROPERTY INITIAL VALUES OR PROPERTIES

        /// <summary>
        /// Setting the category also rewrites the button section. The comparison uses ToUpper, so
        /// "data" and "Data" both count as "DATA". A null value gives null from ?.ToUpper() and
        /// takes the else branch. Example: "Data" clears the first button text and the info label
        /// and shows the important-info block; "Voice" hides it and sets a button label.
        /// </summary>
        public string BundleCategoryName { get => _bundleCategoryName; set { Set(() => BundleCategoryName, ref _bundleCategoryName, value);
                if (value?.ToUpper() == "DATA")
                {
                    FirstButtonText = "";
                    ButtonsInfoLabel = "";
                    ImpInfoVisibility = true;
                }
                else
                {
                    // In a migration flow the label is always the ShababiahMixPlan text, whatever
                    // the prepaid flag says. Otherwise the label follows IsPlanPrepaid.
                    if (OnBoardingDataManager.Instance.IsOoMigration)
                    {
                        FirstButtonText = _languageManager.Language.BtnLabel.ShababiahMixPlan;
                    }
                    else
                    {
                        FirstButtonText = OnBoardingDataManager.Instance.IsPlanPrepaid ? _languageManager.Language.BtnLabel.ShababiahMixPlan : 
                            _languageManager.Language.BtnLabel.ShahryMixPlan;
                    }
                    ButtonsInfoLabel = _languageManager.Language.Label.StillNotconvinced;
                    ImpInfoVisibility = false;
                } } }
        public bool ImpInfoVisibility { get => _impInfoVisibility; set { Set(() => ImpInfoVisibility, ref _impInfoVisibility, value); } }
        public FastObservableCollection<PlanSpecification> PlanSpecificationCollection { get => _planSpecificationCollection; set { Set(() => PlanSpecificationCollection, ref _planSpecificationCollection, value); } }
        public FastObservableCollection<PlanCatalogue> PlanCatalogueCollection { get => _planCatalogueCollection; set { Set(() => PlanCatalogueCollection, ref _planCatalogueCollection, value); } }
        /// <summary>
        /// The setter calls TabChanged even when Set sees an unchanged value, so assigning the same
        /// index again still refills the plan list.
        /// </summary>
        [PropertyChanged.DoNotCheckEquality]
        public int SelectedTabIndex
        {
            get => _selectedTabIndex;
            set
            {
                var previousValue = _selectedTabIndex;
                Set(() => SelectedTabIndex, ref _selectedTabIndex, value);
                TabChanged();
            }
        }
        void TabChanged()
        {
            // An empty catalogue is skipped. Otherwise First throws when no catalogue entry's
            // PlanCategory matches the selected tab's Title, and indexing throws when
            // SelectedTabIndex is outside TabLayoutElements. Example: tabs "4G" and "5G" with
            // index 1 load the PlanDetails of the entry whose PlanCategory is "5G".
            if (PlanCatalogueCollection.Count > 0)
            {
                List<PlanSpecification> specifications = PlanCatalogueCollection.First(p => p.PlanCategory == TabLayoutElements[SelectedTabIndex].Title).PlanDetails;
                PlanSpecificationCollection.Reset(specifications);
            }
        }
        /// <summary>
        /// Read again on each access from the active user's selected number, so it follows a number
        /// change without being stored.
        /// </summary>
        public bool IsPlanPrepaid => UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPrepaid;

        /// <summary>
        /// Setting the tab element also sets SelectedTabIndex from value.Index, which triggers
        /// TabChanged. A null value throws on value.Index.
        /// </summary>
        public OoTabLayoutElement SelectedTabLayoutElement
        {
            get => _selectedTabLayoutElement;
            set
            {
                Set(() => SelectedTabLayoutElement, ref _selectedTabLayoutElement, value);
                SelectedTabIndex = value.Index;
            }
        }
        public List<OoTabLayoutElement> TabLayoutElements { get => _tabLayoutElements; set { Set(() => TabLayoutElements, ref _tabLayoutElements, value); } }
        public string TabLayoutBackgroundColor { get => _tabLayoutBackgroundColor; set { Set(() => TabLayoutBackgroundColor, ref _tabLayoutBackgroundColor, value); } }
        public FastObservableCollection<Matrixx20UnsubscribedPlan> Plans { get => _plans; set => Set(() => Plans, ref _plans, value); }

        private string _avaliablePromotions = string.Empty;
        public string AvaliablePromotions { get => _avaliablePromotions; set => Set(() => AvaliablePromotions, ref _avaliablePromotions, value); }
        public FastObservableCollection<PaymentTokenData> SavedCardsList { get => _savedCardsList; set => Set(() => SavedCardsList, ref _savedCardsList, value); }
        public FastObservableCollection<PromotionBanners> Promotions
        {
            get
            {
                return _promotions;
            }
            set
            {
                Set(() => Promotions, ref _promotions, value);
                // The count label is only rewritten when there is at least one promotion, so an
                // empty list keeps the previous AvaliablePromotions text. A null value throws on
                // Count.
                if (Promotions.Count > 0)
                {
                    // The count is placed into the localized title format. Example: with a format
                    // "{0} offers" and three banners the label reads "3 offers".
                    AvaliablePromotions = string.Format(_languageManager.Language.Label.AvaliablePromotionsTitle, Promotions.Count.ToString());
                }
            }

        }
        public bool IsToShowTabs { get => isToShowTabs; set { Set(() => IsToShowTabs, ref isToShowTabs, value); } }
        public bool IsButtonsSectionVisible { get => _isButtonsSectionVisible; set { Set(() => IsButtonsSectionVisible, ref _isButtonsSectionVisible, value); } }
        public string ButtonsInfoLabel { get => _buttonsInfoLabel; set { Set(() => ButtonsInfoLabel, ref _buttonsInfoLabel, value); } }
        public string FirstButtonText { get => _firstButtonText; set { Set(() => FirstButtonText, ref _firstButtonText, value); } }
        public string SecondButtonText { get => _secondButtonText; set { Set(() => SecondButtonText, ref _secondButtonText, value); } }
        public string ThirdButtonText { get => _thirdButtonText; set { Set(() => ThirdButtonText, ref _thirdButtonText, value); } }
        public string FirstButtonTextColor { get => _firstButtonTextColor; set { Set(() => FirstButtonTextColor, ref _firstButtonTextColor, value); } }
        public string SecondButtonTextColor { get => _secondButtonTextColor; set { Set(() => SecondButtonTextColor, ref _secondButtonTextColor, value); } }
        public string ThirdButtonTextColor { get => _thirdButtonTextColor; set { Set(() => ThirdButtonTextColor, ref _thirdButtonTextColor, value); } }
        public string ButtonsInfoLabelColor { get => _buttonsInfoLabelColor; set { Set(() => ButtonsInfoLabelColor, ref _buttonsInfoLabelColor, value); } }

        public bool IsToShowSmartSimCard { get => _isToShowSmartSimCard; set { Set(() => IsToShowSmartSimCard, ref _isToShowSmartSimCard, value); } }

        public bool IsToShowSelectPlanTitles { get => _isToShowSelectPlanTitles; set { Set(() => IsToShowSelectPlanTitles, ref _isToShowSelectPlanTitles, value); } }

        public PlanSpecification SelectedPlanSpecificationObj
        {
            get
            {
                return _selectedPlanSpecificationObj;
            }
            set
            {
                Set(() => SelectedPlanSpecificationObj, ref _selectedPlanSpecificationObj, value);
            }
        }
        public string PreToPostChooseNumberTitle { get => _preToPostChooseNumberTitle; set { Set(() => PreToPostChooseNumberTitle, ref _preToPostChooseNumberTitle, value); } }
        public string PreToPostChooseNumberDesc { get => _preToPostChooseNumberDesc; set { Set(() => PreToPostChooseNumberDesc, ref _preToPostChooseNumberDesc, value); } }

        public bool IsToShowChooseNumberLayout { get => _isToShowChooseNumberLayout; set { Set(() => IsToShowChooseNumberLayout, ref _isToShowChooseNumberLayout, value); } }
        public bool IsToShowMSISDNDropDown { get => _isToShowMSISDNDropDown; set { Set(() => IsToShowMSISDNDropDown, ref _isToShowMSISDNDropDown, value); } }
        /// <summary>
        /// A plain auto-property, so replacing the collection raises no change notification. Its
        /// own add and remove notifications still reach the view.
        /// </summary>
        public FastObservableCollection<UserRegisteredNumber> PreToPostLinkedNumbers { get; set; }
        public UserRegisteredNumber PreToPostSelectedLinkedNumbers
        {
            get => _preToPostSelectedLinkedNumbers;
            set
            {
                Set(() => PreToPostSelectedLinkedNumbers, ref _preToPostSelectedLinkedNumbers, value);

                // A null selection leaves NumberLabelText at its previous value.
                if (value != null)
                {
                    NumberLabelText = PreToPostSelectedLinkedNumbers.ItemName;
                }
            }
        }

        public string NumberLabelText
        {
            get
            {
                return _numberLabelText;
            }
            set
            {
                Set(() => NumberLabelText, ref _numberLabelText, value);
            }
        }

        public bool IsToShowMigrateInfo { get => _isToShowMigrateInfo; set { Set(() => IsToShowMigrateInfo, ref _isToShowMigrateInfo, value); } }
        public string MigrateInfoImageName { get => _migrateInfoImageName; set { Set(() => MigrateInfoImageName, ref _migrateInfoImageName, value); } }
        public string MigrateInfoText { get => _migrateInfoText; set { Set(() => MigrateInfoText, ref _migrateInfoText, value); } }
        public string SimOnlyText { get => _simOnlyText; set { Set(() => SimOnlyText, ref _simOnlyText, value); } }
        public string SimAndPlanText { get => _simAndPlanText; set { Set(() => SimAndPlanText, ref _simAndPlanText, value); } }
        public bool IsToShowSimTitle { get => _isToShowsimTitle; set { Set(() => IsToShowSimTitle, ref _isToShowsimTitle, value); } }
        public string MigrateInfoBackgroundColor { get => _migrateInfoBackgroundColor; set { Set(() => MigrateInfoBackgroundColor, ref _migrateInfoBackgroundColor, value); } }
        public string MigrateInfoTextColor { get => _migrateInfoTextColor; set { Set(() => MigrateInfoTextColor, ref _migrateInfoTextColor, value); } }

        public string PlanTitleText { get => _planTitleText; set { Set(() => PlanTitleText, ref _planTitleText, value); } }
        public string PlanSubTitleText { get => _planSubTitleText; set { Set(() => PlanSubTitleText, ref _planSubTitleText, value); } }

        #endregion CONSTRUCTOR

        /// <summary>
        /// All collections are created here, so Clean, TabChanged and the bindings can use Clear
        /// and Count without null checks. Commands are built once and are then read through their
        /// properties.
        /// </summary>
        public BasePlanSelectionListViewModel()
        {
            // No onboarding step is marked for this screen.
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            Plans = new FastObservableCollection<Matrixx20UnsubscribedPlan>();
            PlanSpecificationCollection = new FastObservableCollection<PlanSpecification>();
            PlanCatalogueCollection = new FastObservableCollection<PlanCatalogue>();
            IsButtonsSectionVisible = true;

            TitleViewColor = "#000000";
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#F9F9F9";
            FirstButtonTextColor = "#ED1C24";
            SecondButtonTextColor = "#ED1C24";
            ThirdButtonTextColor = "#ED1C24";
            ButtonsInfoLabelColor = "#000000";
            MigrateInfoBackgroundColor = "#F2F2F2";
            MigrateInfoTextColor = "#000000";
            PurchaseSamePlanCommand = CreatePurchaseSamePlanCommand();
            CancelPurchaseSamePlanCommand = CreateCancelPurchaseSamePlanCommand();
            MigrateInfoImageName = PclImages.Info_Icon;

            TabLayoutElements = new List<OoTabLayoutElement>();
            TabLayoutBackgroundColor = "#FFFFFF";

            IsToShowTabs = true;

            FirstButtonText = string.Empty;
            SecondButtonText = string.Empty;
            ThirdButtonText = string.Empty;
            FirstButtonCommand = CreateFirstButtonCommand();
            SecondButtonCommand = CreateSecondButtonCommand();
            ThirdButtonCommand = CreateThirdButtonCommand();
            BackCommand = CreateGoToBackPageCommand();
            PurchaseSamePlanCommand = CreatePurchaseSamePlanCommand();
            CancelPurchaseSamePlanCommand = CreateCancelPurchaseSamePlanCommand();
            BackCommand = CreateGoToBackPageCommand();
            GoCancelCommand = CreateGoToCancelCommand();
            GoCancelAndBackCommand = CreateGoCancelAndBackCommand();
            VeltezoCallBackCommand = CreateVeltezoCallBackCommand();
            StartLoaderCommand = CreateStartLoaderCommand();
            ProceedForFTTHPlanPurchaseCommand = CreateProceedForFTTHPlanPurchaseCommand();
            GoCancelPlanPurchaseCommand = CreateCancelPlanPurchaseCommand();
            PreToPostLinkedNumbers = new FastObservableCollection<UserRegisteredNumber>();
        }

        #region METHODS
        /// <summary>
        /// Only forwards to the base; the loading work itself happens in DataAccessAsync.
        /// </summary>
        public override Task LoadDataAsync()
        {
            return base.LoadDataAsync();
        }

        /// <summary>
        /// Runs the base access first and then plans and offers one after the other, so
        /// GetOffersAsync can rely on whatever GetPlansAsync stored. The loader stays on across
        /// both calls.
        /// </summary>
        protected override async Task DataAccessAsync()
        {
            await base.DataAccessAsync();
            IsLoading = true;
            await GetPlansAsync();
            await GetOffersAsync();
            IsLoading = false;
        }

        protected virtual async Task GetPlansAsync()
        {
        }
        protected virtual async Task GetOffersAsync()
        {
        }

        /// <summary>
        /// Empties the three collections but keeps the same instances, so views bound to them stay
        /// attached.
        /// </summary>
        public override void Clean(string key)
        {
            base.Clean(key);
            Plans.Clear();
            PlanSpecificationCollection.Clear();
            PlanCatalogueCollection.Clear();
        }

        public virtual async void ChoosePromotionsAsync(PromotionBanners plan)
        {
        }
        public virtual async void ChoosePlanAsync(Matrixx20UnsubscribedPlan plan)
        {
        }

        /// <summary>
        /// ProceedWithSelectedPlanAsync is async void, so it is not awaited here and its errors do
        /// not reach the caller.
        /// </summary>
        public virtual async void ChoosePlanAsync(PlanSpecification plan)
        {
            ProceedWithSelectedPlanAsync(plan);
        }

        public virtual async void ChoosePlanLater()
        {
        }

        public virtual void FirstButtonAction()
        {
        }

        public virtual void SecondButtonAction()
        {
        }

        public virtual void ThirdButtonAction()
        {
        }

        /// <summary>
        /// Resets the NSBannerNavigation flag before going back, so a later screen does not see the
        /// banner-navigation state from this visit.
        /// </summary>
        private RelayCommand CreateGoToBackPageCommand()
        {
            return new RelayCommand(() =>
            {
                Globals.NSBannerNavigation = false;
                _navigationService.GoBack();
            });
        }

        /// <summary>
        /// The three button commands only forward to the virtual FirstButtonAction,
        /// SecondButtonAction and ThirdButtonAction.
        /// </summary>
        public RelayCommand FirstButtonCommand { get; private set; }
        private RelayCommand CreateFirstButtonCommand()
        {
            return new RelayCommand(() =>
            {
                FirstButtonAction();
            });
        }

        public RelayCommand SecondButtonCommand { get; private set; }
        private RelayCommand CreateSecondButtonCommand()
        {
            return new RelayCommand(() =>
            {
                SecondButtonAction();
            });
        }

        public RelayCommand ThirdButtonCommand { get; private set; }
        private RelayCommand CreateThirdButtonCommand()
        {
            return new RelayCommand(() =>
            {
                ThirdButtonAction();
            });
        }

        /// <summary>
        /// Onboarding flows store the plan, build the digital product unless the product is a fixed
        /// line, and then pick one route in order: number porting, fixed line, tourist pack,
        /// otherwise choosing a mobile number. Example: MNP onboarding with a "FIXED_LINE" product
        /// goes to the operator view and skips AddDigitalPlanSelection. Outside onboarding the plan
        /// becomes the ASPlanDataManager subscription and checkout opens.
        /// </summary>
        public async void ProceedWithSelectedPlanAsync(PlanSpecification plan)
        {
            IsLoading = true;
            if (Globals.IsInTheOnboarding || Globals.IsInMNPOnboarding)
            {
                try
                {
                    // The analytics service is optional; the null-conditional call skips the event
                    // when it is not set.
                    _clevertapService?.PushClickEventWithProperties(string.Format(CleverTapConstants.ButtonActionName.OB_PLAN, plan.planName));
                    LogButtonTapEvent(plan.planName);
                    OnBoardingDataManager.Instance.SelectedPlanSpecification = null;
                    OnBoardingDataManager.Instance.SelectedPlanSpecification = plan;

                    // A fixed-line plan gets its product list from LoadSubmissionData, so the
                    // digital base-plan product is added only for other product types.
                    if (OnBoardingDataManager.Instance.OBSelectedProductType?.redirectionKey != "FIXED_LINE")
                    {
                        AddDigitalPlanSelection();
                    }
                    if (Globals.IsInMNPOnboarding)
                    {
                        NavigateTo(ViewModelLocator.MNPChooseOperatorView);
                    }
                    else if (OnBoardingDataManager.Instance.OBSelectedProductType?.redirectionKey == "FIXED_LINE")
                    {
                        // Despite its name, this call fills the fixed-line request and navigates
                        // at once.
                        CreateGoToFTTHFormViewCommand(plan);
                    }
                    else if (OnBoardingDataManager.Instance.OBSelectedProductType?.redirectionKey == "TOURIST_PACK")
                    {
                        // The tourist pack route stays on this screen and asks the tourist bottom
                        // sheet to open through the messenger.
                        Messenger.Default.Send<bool>(true, OBPlanOffersViewModel.TouristPackKeys.OpenTouristBottomSheet);
                    }
                    else
                    {
                        NavigateTo(ViewModelLocator.OBChooseMobileNumber);
                    }

                    IsLoading = false;
                }
                catch (Exception)
                {
                }

            }
            else
            {
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.MYPLAN_IWANT_BTN);
                // plan.submitCart must be set here, because its name and price are read for the
                // analytics event without a null check.
                _clevertapService?.PushViewEventWithPlanProperties(CleverTapConstants.ListItemActionName.List_Plan_Item_Selected, plan.submitCart.PlanConfName, plan.submitCart.Price);
                ASPlanDataManager.Instance.SelectedSubscription = new Matrixx20PlanSubscription()
                {
                    SelectedPlanSpecification = plan
                };
                // The prepaid flag is taken from the active user's selected number when the
                // subscription is handed to checkout.
                ASPlanDataManager.Instance.IsPlanPrepaid = IsPlanPrepaid;
                NavigateToCheckOut();
                IsLoading = false;
            }
        }
        /// <summary>
        /// Fills the fixed-line request data first. It then goes to the confirmation screen when
        /// the mobile number is already verified and the flow came from fixed checkout. Otherwise
        /// it opens the form with the plan as its parameter.
        /// </summary>
        public void CreateGoToFTTHFormViewCommand(PlanSpecification plan)
        {
            try
            {
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.ORDER_NOW_BTN);
                LoadSubmissionData(plan);
                if (FiberOnboardingManager.Instance.FixedRequestData.isMobileNumberVerified && FiberOnboardingManager.Instance.FixedRequestData.IsfromFixedCheckout)
                {
                    NavigateTo(ViewModelLocator.FTTHConfirmationView);
                }
                else
                {
                    NavigateTo(ViewModelLocator.FTTHFormView, plan);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Set by LoadSubmissionData to "4G", "5G" or "Fiber". For any other technology type it
        /// keeps its previous value, which then goes into the FDN product.
        /// </summary>
        public string selectedTechnType { get; set; }
        /// <summary>
        /// Copies the chosen technology and plan into FiberOnboardingManager FixedRequestData and
        /// rebuilds SelectProducts as two postpaid items: the fixed line with sequence "1" and the
        /// base plan with sequence "2".
        /// </summary>
        private void LoadSubmissionData(PlanSpecification plan)
        {
            try
            {
                // The selected tab picks the technology by position. An index outside
                // availableTechnologies throws, and the outer catch then skips all the steps
                // below.
                Matrixx20FixedTabItem selectedTech = FiberOnboardingManager.Instance.FixedRequestData.availableTechnologies[SelectedTabIndex];
                try
                {
                    if (selectedTech.Matrixx20FixedTypeEnum == Matrixx20FixedTypeEnum.FOURG)
                    {
                        selectedTechnType = "4G".ToString();
                    }
                    else if (selectedTech.Matrixx20FixedTypeEnum == Matrixx20FixedTypeEnum.FIVEG)
                    {
                        selectedTechnType = "5G".ToString();
                    }
                    else if (selectedTech.Matrixx20FixedTypeEnum == Matrixx20FixedTypeEnum.FTTH)
                    {
                        selectedTechnType = "Fiber".ToString();
                    }
                    // Tells listeners which tab was selected. This happens inside the inner try,
                    // so a failure here does not stop the request data from being filled.
                    Messenger.Default.Send<OoTabLayoutElement>(SelectedTabLayoutElement, PlanSelectionViewMessengerKeys.SelectedTab);

                }
                catch (Exception)
                {
                }
                // The plan id, name and contract length are kept; the other SelectedPlan fields
                // are passed as empty strings.
                FiberOnboardingManager.Instance.FixedRequestData.selectedPlan = new SelectedPlan(plan.planId, "", plan.planName, "", "", plan.contractLength);
                FiberOnboardingManager.Instance.FixedRequestData.orderType = selectedTech.AvailableService.Technology;
                FiberOnboardingManager.Instance.FixedRequestData.service = selectedTech.AvailableService.Service;
                FiberOnboardingManager.Instance.FixedRequestData.latitude = selectedTech.AvailableService.Latitude;
                FiberOnboardingManager.Instance.FixedRequestData.longitude = selectedTech.AvailableService.Longitude;
                // The service quality goes to the request twice: as the numeric id under
                // "QUALITYID" and as the text under "QUALITYDESC".
                List<Matrixx20AdditionalInfo> list = new List<Matrixx20AdditionalInfo>();
                list.Add(new Matrixx20AdditionalInfo()
                {
                    Key = "QUALITYID",
                    Value = selectedTech.AvailableService.Quality.ToString()
                });
                list.Add(new Matrixx20AdditionalInfo()
                {
                    Key = "QUALITYDESC",
                    Value = selectedTech.AvailableService.QualityInfo
                });
                FiberOnboardingManager.Instance.FixedRequestData.additionalInformation = list;
                //save fixed plan details
                OnBoardingDataManager.Instance.SelectProducts.Clear();
                ProductOffering productOffering = new ProductOffering();
                // The fixed-line item uses the technology name worked out above and is always
                // marked postpaid.
                ProductCatalog productFDN = new ProductCatalog()
                {
                    ItemType = "FDN".ToString(),
                    TechnologyType = selectedTechnType,
                    SequenceId = "1",
                    LineType = "Postpaid"
                };
                List<AdditionalInformation> additionalInformation = new List<AdditionalInformation>();
                AdditionalInformation technologyTypeCode = new AdditionalInformation()
                {
                    Name = "TECHNOLOGY_TYPE_CODE"
                };
                // The comparison is exact and case-sensitive. "Excellent" or "Good" gives
                // "Indoor"; any other text, including "excellent" or null, gives "Outdoor".
                if (selectedTech.AvailableService.QualityInfo == "Excellent" || selectedTech.AvailableService.QualityInfo == "Good")
                {
                    technologyTypeCode.Value = "Indoor";
                }
                else
                {
                    technologyTypeCode.Value = "Outdoor";
                }
                additionalInformation.Add(technologyTypeCode);
                // TAG_SOURCE carries the service value of the selected technology.
                AdditionalInformation tagSource = new AdditionalInformation()
                {
                    Name = "TAG_SOURCE",
                    Value = selectedTech.AvailableService.Service
                };
                additionalInformation.Add(tagSource);
                ProductSpecification productSpecification = new ProductSpecification
                {
                    AdditionalInformation = additionalInformation
                };

                productFDN.ProductSpecification = productSpecification;
                productOffering.Product = new List<ProductCatalog> { productFDN };
                // The fixed-line item goes into SelectProducts first, matching its sequence id
                // "1".
                OnBoardingDataManager.Instance.SelectProducts.Add(productFDN);

                // The base-plan item refers to the plan by its id and uses the upper-cased
                // basePlan group code as its item type.
                ProductCatalog productPlan = new ProductCatalog()
                {
                    BundleId = plan.planId.ToString(),
                    ItemType = ExpoGroupCodeEnum.basePlan.ToString().ToUpper(),
                    SequenceId = "2",
                    LineType = "Postpaid"
                };
                productOffering.Product = new List<ProductCatalog> { productPlan };
                OnBoardingDataManager.Instance.SelectProducts.Add(productPlan);

                // The price is converted to float through its string form, and the checkout price
                // and the plan price get the same value.
                OnBoardingDataManager.Instance.DigitalPlanCheckoutPrice = float.Parse(plan.submitCart.Price.ToString());
                OnBoardingDataManager.Instance.DigitalPlanPrice = float.Parse(plan.submitCart.Price.ToString());
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Stores the plan as the onboarding selection before showing the sheet, because
        /// ProceedForFTTHPlanPurchase reads it from there after the user taps Yes. No dismisses the
        /// sheet through GoCancelPlanPurchaseCommand.
        /// </summary>
        public void ShowPostLoginPlanConfirmation(PlanSpecification planSpecification)
        {
            OnBoardingDataManager.Instance.SelectedPlanSpecification = planSpecification;
            djv.ShowGenericBottomSheetConfirmationDialog(PclImages.ChangePlanConfirmation, _languageManager.Language.Title.dialog_purchase_dataplan_changebaseplan_title,
                string.Format(_languageManager.Language.Msg.dialog_purchase_dataplan_changebaseplan_5G, planSpecification.planName),
                _languageManager.Language.BtnLabel.Yes, ProceedForFTTHPlanPurchaseCommand,
               true, _languageManager.Language.BtnLabel.No, GoCancelPlanPurchaseCommand);
        }
        public RelayCommand GoCancelPlanPurchaseCommand { get; private set; }

        private RelayCommand CreateCancelPlanPurchaseCommand()
        {
            return new RelayCommand(async () =>
            {
                djv.DismissOGGenericBottomBottomSheetDialog();
            });
        }

        public RelayCommand ProceedForFTTHPlanPurchaseCommand { get; private set; }

        private RelayCommand CreateProceedForFTTHPlanPurchaseCommand()
        {
            // The sheet is dismissed before the purchase starts, so errors and the success screen
            // are not shown behind it.
            return new RelayCommand(async () =>
            {
                djv.DismissOGGenericBottomBottomSheetDialog();
                await ProceedForFTTHPlanPurchase();
            });
        }
        /// <summary>
        /// Builds a new-plan-sale cart from the stored plan, adds a CANCEL item for the user's
        /// current base plan, submits it, and then shows success or the error. Any exception turns
        /// off the loader and shows its message.
        /// </summary>
        public async Task ProceedForFTTHPlanPurchase()
        {
            try
            {


                IsLoading = true;
                // The same quote value goes to the request builder and to SubmitQuote on the
                // request.
                const string submitQuoteValue = "1";
                CreateCartRequest purchaseRequest = DigitalRequestBuilder.Instance.GetCreateCartRequest(OrderGroupType.newPlanSale,
                    OrderType.NEW_PLAN_SALE, submitQuoteValue);

                purchaseRequest.OrderItems = DigitalRequestBuilder.Instance.GetFixedPlanProductItmes(OnBoardingDataManager.Instance.SelectedPlanSpecification);
                string paymentStatus = Globals.digitalUnPaidStatus;

                // The plan price is used as both the tax price and the regular price, marked with
                // the unpaid status and dated to the start of today.
                PaymentInfo payInfo = new PaymentInfo()
                {
                    TaxPrice = Convert.ToDouble(OnBoardingDataManager.Instance.SelectedPlanSpecification.submitCart.Price),
                    RegularPrice = Convert.ToDouble(OnBoardingDataManager.Instance.SelectedPlanSpecification.submitCart.Price),
                    PaymentStatus = paymentStatus,
                    PaidDate = Selfcare.Utils.DateUtils.GetUnixTimestamp(DateTime.Now.Date),
                    Units_of_Currency = Globals.digitalCurrencyCode
                };
                // The current base plan is looked up so it can be cancelled in the same order.
                // When the lookup has no Result, the cancel item gets empty bundle and instance
                // ids.
                var basePlanResponse = await Matrixx20ASCheckoutManager.Instance.GetBasePlanId();
                ProductCatalog productCatalog = new ProductCatalog();
                productCatalog.SequenceId = "2";
                productCatalog.BundleId = basePlanResponse?.Result == null ? "" : basePlanResponse?.Result?.CatalogItemId;
                productCatalog.BundleInstanceId = basePlanResponse?.Result == null ? "" : basePlanResponse?.Result?.ResourceId;
                productCatalog.Status = "CANCEL";
                // The cancel item is appended to the first offering of the first order item,
                // beside the new plan. This needs the builder to have produced at least one of
                // each, or the catch below handles the error.
                purchaseRequest.OrderItems[0].ProductOffering[0].Product.Add(productCatalog);

                purchaseRequest.SubmitQuote = submitQuoteValue;
                purchaseRequest.PaymentInfo = payInfo;
                var response = await Matrixx20OnBoardingManager.SubmitCart(purchaseRequest);
                IsLoading = false;
                double totalAmount = 0;
                // TotalAmount is only parsed for the analytics event. Text that is not a number
                // leaves 0.
                double.TryParse(purchaseRequest.OrderItems[0].ProductOffering[0].Product[0].TotalAmount, out totalAmount);
                // Success needs both a Result and HasSuccess. Either one missing shows the error
                // message.
                if ((response.Result != null) && response.HasSuccess)
                {
                    ShowSuccessScreen(_languageManager.Language.Title.PurchaseSuccessTitle,
                        _languageManager.Language.Msg.postpaidplan_buyproduct_success, _languageManager.Language.BtnLabel.BackToHome,
                        "ic_success", BackToHomeCommand, BackToHomeCommand);
                    _clevertapService?.PushViewEventWithPlanAddonProperties(CleverTapConstants.ActionEventName.PLAN, purchaseRequest?.OrderItems[0]?.ProductOffering[0]?.Product[0]?.EngName ?? "", purchaseRequest?.OrderItems[0]?.Id ?? "", totalAmount, CleverTapConstants.SuccessName.SUCCESS, _languageManager.Language.Title.PurchaseSuccessTitle, response.StatusCode.ToString() ?? "");
                }
                else
                {
                    ShowErrorMessage(response.ErrorMessage);
                    _clevertapService?.PushViewEventWithPlanAddonProperties(CleverTapConstants.ActionEventName.PLAN, purchaseRequest?.OrderItems[0]?.ProductOffering[0]?.Product[0]?.EngName ?? "", purchaseRequest?.OrderItems[0]?.Id ?? "", totalAmount, CleverTapConstants.FailureName.FAILURE, response.ErrorMessage ?? "", response.ErrorCode ?? "");
                }
                IsLoading = false;
            }
            catch (Exception ex)
            {
                IsLoading = false;
                ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Builds the base-plan product from OnBoardingDataManager SelectedPlanSpecification and
        /// makes it the only product added after ClearSelectedOnboardingProducts. Any exception,
        /// for example a missing submitCart, is swallowed and no product is added.
        /// </summary>
        static void AddDigitalPlanSelection()
        {
            try
            {
                ProductOffering productOffering = new ProductOffering();
                ProductCatalog productPlan = new ProductCatalog();

                // TOURIST and PREPAID_DIGITAL are marked "Prepaid" and every other type is marked
                // "Postpaid". A null type falls back to the enum's default value through
                // GetValueOrDefault.
                if (OnBoardingDataManager.Instance.SelectedPlanType.GetValueOrDefault() == Matrixx20SubscriptionTypeEnum.TOURIST)
                {
                    productPlan.LineType = "Prepaid";
                }
                else
                {
                    productPlan.LineType = OnBoardingDataManager.Instance.SelectedPlanType.GetValueOrDefault() == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL ? "Prepaid" : "Postpaid";
                }
                // Only the name field for the active language is filled; the other stays unset.
                if (Globals.ActiveLanguage == Language.ARABIC)
                {
                    productPlan.ArabicName = OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName;
                }
                else
                {
                    productPlan.EngName = OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName;
                }
                productPlan.BundleId = OnBoardingDataManager.Instance.SelectedPlanSpecification?.planId.ToString();
                productPlan.TotalAmount = OnBoardingDataManager.Instance.SelectedPlanSpecification.submitCart.Price.ToString();
                productPlan.IsOfferRecurring = OnBoardingDataManager.Instance.SelectedPlanSpecification.submitCart.IsAutoRenewField;
                // The sequence is worked out from the product count before
                // ClearSelectedOnboardingProducts runs. Example: with no products stored, the plan
                // gets "1".
                productPlan.SequenceId = (OnBoardingDataManager.Instance.SelectProducts.Count + 1).ToString();
                productPlan.OfferType = ExpoGroupCodeEnum.basePlan.ToString();
                productPlan.ItemType = ExpoGroupCodeEnum.basePlan.ToString().ToUpper();
                productPlan.VatType = OnBoardingDataManager.Instance.SelectedPlanSpecification.submitCart.VatType;
                productPlan.AmountInclusiveVat = OnBoardingDataManager.Instance.SelectedPlanSpecification.submitCart.AmountInclusiveVat.ToString();
                ValidityPeriodInfo validtyPeriod = new ValidityPeriodInfo()
                {
                    Validity = OnBoardingDataManager.Instance.SelectedPlanSpecification.submitCart.ValidityPeriod.Validity,
                    Description = OnBoardingDataManager.Instance.SelectedPlanSpecification.submitCart.ValidityPeriod.Description
                };
                productPlan.ValidityPeriod = validtyPeriod;
                productPlan.OfferSubType = OnBoardingDataManager.Instance.SelectedPlanSpecification.submitCart.OfferSubType;

                productOffering.Product = new List<ProductCatalog> { productPlan };

                OnBoardingDataManager.Instance.ClearSelectedOnboardingProducts(true);
                OnBoardingDataManager.Instance.SelectProducts.Add(productPlan);

                
                // Mirrors the same plan into the Matrixx20 subscription model after the digital
                // product is stored.
                AddMatrixPlanSelection();

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Copies price, VAT and name from the selected specification into a new subscription and
        /// marks the plan as not pay-as-you-go. Both language descriptions get the same plan name.
        /// </summary>
        static void AddMatrixPlanSelection()
        {
            try
            {
                OnBoardingDataManager.Instance.PlanIsPAYG = false;
                Matrixx20UnsubscribedPlan plan = new Matrixx20UnsubscribedPlan();
                plan.PriceValue = OnBoardingDataManager.Instance.SelectedPlanSpecification.submitCart.Price;
                plan.PlanDescriptionEnglish = OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName;
                plan.PlanDescriptionArabic = OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName;
                plan.isVatIncluded = OnBoardingDataManager.Instance.SelectedPlanSpecification.submitCart.isVatIncluded;
                plan.TotalCheckoutPriceValue = OnBoardingDataManager.Instance.SelectedPlanSpecification.submitCart.TotalCheckoutPrice;
                // VatPrice is cast to double for the unsubscribed plan model.
                plan.VatPriceValue = (double)OnBoardingDataManager.Instance.SelectedPlanSpecification.submitCart.VatPrice;
                plan.PlanName = OnBoardingDataManager.Instance.SelectedPlanSpecification.planName;
                OnBoardingDataManager.Instance.SelectedPlanSubscription = new Matrixx20PlanSubscription
                {
                    Plan = plan
                };
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Sends the GA4 onboarding step 4 "Screen Viewed" event. A missing product or SIM type
        /// throws inside the try and the event is skipped.
        /// </summary>
        public void LogScreenViewedEvent()
        {
            try
            {
                var eventInfo = new Dictionary<string, object>
                {
                    { Globals.GoogleAnalyticsConstants.StepName, "Add a Plan" },
                    { Globals.GoogleAnalyticsConstants.StepNumber, "4" },
                    { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" },
                    { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                    { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType.name }
                };
                _googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, eventInfo);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Same as the screen event but with the "Button Tapped to Progress" action and the plan
        /// name added.
        /// </summary>
        public void LogButtonTapEvent(string planName)
        {
            try
            {
                var eventInfo = new Dictionary<string, object>
                {
                    { Globals.GoogleAnalyticsConstants.StepName, "Add a Plan" },
                    { Globals.GoogleAnalyticsConstants.StepNumber, "4" },
                    { Globals.GoogleAnalyticsConstants.Action, "Button Tapped to Progress" },
                    { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                    { Globals.GoogleAnalyticsConstants.PlanName, planName },
                    { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType.name }
                };
                _googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, eventInfo);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The parameter string tells the checkout screen which mode to use: "DISCOUNT_ADDON" in
        /// the discounted flow, otherwise "NEWPLAN_CHECKOUT".
        /// </summary>
        void NavigateToCheckOut()
        {
            if (Globals.IsIndiscountedFlow)
            {
                NavigateTo(ViewModelLocator.ASPlanCheckoutView, "DISCOUNT_ADDON");
            }
            else
            {
                NavigateTo(ViewModelLocator.ASPlanCheckoutView, "NEWPLAN_CHECKOUT");
            }
        }

        /// <summary>
        /// Reads the cached postpaid home data and looks for a base-plan bundle whose CatalogItemId
        /// equals the plan id as text. Example: plan id 1234 matches a bundle with "1234". A match
        /// shows the confirmation popup; no match goes on to ChoosePlanAsync. With no cached data,
        /// nothing happens.
        /// </summary>
        public void FetchHomeDataToCheckForExistingPlansPurchasedPostPaid(PlanSpecification plan)
        {
            selectedPlan = plan;
            var dbResult = GeneralUtils.FetchDataFromDB();

            if (dbResult != null)
            {
                var homeData = GeneralUtils.GetMxPostpaidHomeModel(dbResult);

                List<Selfcare.BL.Models.MxBundle> list = homeData.MiniBillData.BasePlanBundles;
                bool foundInDataBase = false;
                foreach (Selfcare.BL.Models.MxBundle bundleInfo in list)
                {
                    if (bundleInfo.CatalogItemId == plan.planId.ToString())
                    {
                        foundInDataBase = true;
                    }
                }

                if (foundInDataBase)
                {
                    ShowDoublePlanConfirmationPopup();
                }
                else
                {
                    ChoosePlanAsync(selectedPlan);
                }
            }
        }

        /// <summary>
        /// The prepaid twin of the postpaid check, reading the prepaid home model instead.
        /// </summary>
        public void FetchHomeDataToCheckForExistingPlansPurchasedPrepaid(PlanSpecification planSpecification)
        {
            selectedPlan = planSpecification;
            var dbResult = GeneralUtils.FetchDataFromDB();

            if (dbResult != null)
            {
                var homeData = GeneralUtils.GetMxPrepaidHomeModel(dbResult);

                List<Selfcare.BL.Models.MxBundle> list = homeData.MiniBillData.BasePlanBundles;
                bool foundInDataBase = false;
                foreach (Selfcare.BL.Models.MxBundle bundleInfo in list)
                {
                    if (bundleInfo.CatalogItemId == planSpecification.planId.ToString())
                    {
                        foundInDataBase = true;
                    }
                }

                if (foundInDataBase)
                {
                    ShowDoublePlanConfirmationPopup();
                }
                else
                {
                    ChoosePlanAsync(selectedPlan);
                }
            }
        }

        public RelayCommand PurchaseSamePlanCommand { get; private set; }

        /// <summary>
        /// Yes in the duplicate-plan popup continues with the remembered selectedPlan. The sheet is
        /// dismissed here only on Android.
        /// </summary>
        private RelayCommand CreatePurchaseSamePlanCommand()
        {
            return new RelayCommand(async () =>
            {
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                {
                    djv.DismissOGGenericBottomBottomSheetDialog();
                }
                ChoosePlanAsync(selectedPlan);
            });
        }

        public RelayCommand CancelPurchaseSamePlanCommand { get; private set; }

        private RelayCommand CreateCancelPurchaseSamePlanCommand()
        {
            return new RelayCommand(async () =>
            {

            });
        }

        /// <summary>
        /// The popup names the remembered plan; Yes buys it again and No runs
        /// CancelPurchaseSamePlanCommand.
        /// </summary>
        void ShowDoublePlanConfirmationPopup()
        {
            djv.ShowGenericBottomSheetConfirmationDialog("ico_warning_alert", "",
                string.Format(_languageManager.Language.Msg.PlanPurchaseConfirmation, selectedPlan.planName),
                _languageManager.Language.BtnLabel.Yes, PurchaseSamePlanCommand,
                true, _languageManager.Language.BtnLabel.No, CancelPurchaseSamePlanCommand);
        }

        /// <summary>
        /// A failed call, or a "not valid" result that is neither barred nor waiting for payment,
        /// shows the message and stops. A valid result or one that requires payment stores the
        /// response and sends an OTP. A barred result splits statusMessage on '#' into title and
        /// body, for example "Barred#Call us" becomes "Barred" and "Call us", so that message needs
        /// at least one '#'.
        /// </summary>
        public async Task PreToPostValidateUserAsync(string msisdn, string planid, double planPrice = 0.0)
        {
            IsLoading = true;
            var response = await Matrixx20UserManager.Instance.PreToPostValidateUser(msisdn, planid, planPrice);

            if (response.HasSuccess)
            {
                if (!response.Result.validationStatus)
                {
                    if (response.Result.barredStatus)
                    {
                        String[] strMsg = response.Result.statusMessage.Split('#');
                        djv.ShowGenericConfirmationDialog("warning_icon", strMsg[0], strMsg[1]
                                    , _languageManager.Language.BtnLabel.Ok,
                                     GoCancelCommand);
                        IsLoading = false;
                        
                    }
                    else if (response.Result.requirePayment)
                    {
                        ASPlanDataManager.Instance.PreToPostValidateUserResponse = response.Result;
                        await GenerateOtpWithMsisdnAsync(msisdn);
                        IsLoading = false;
                    }
                    else
                    {
                        djv.ShowGenericConfirmationDialog("warning_icon", response.Result.statusMessage, ""
                            , _languageManager.Language.BtnLabel.Ok,
        GoCancelCommand);
                        IsLoading = false;
                    }
                }
                else
                {
                    ASPlanDataManager.Instance.PreToPostValidateUserResponse = response.Result;
                    await GenerateOtpWithMsisdnAsync(msisdn);
                    IsLoading = false;
                }
            }
            else
            {
                djv.ShowGenericConfirmationDialog("warning_icon", response.ErrorMessage, ""
                    , _languageManager.Language.BtnLabel.Ok,
GoCancelCommand);
                IsLoading = false;
            }
        }

        /// <summary>
        /// Sends an OTP to the number and opens the verify screen with the same number on success;
        /// otherwise shows the error with an OK button.
        /// </summary>
        public async Task GenerateOtpWithMsisdnAsync(string msisdn)
        {
            IsLoading = true;
            var response = await Matrixx20UserManager.Instance.GenerateOTP(msisdn, false);
            if (response.HasSuccess)
            {
                NavigateTo(ViewModelLocator.PreToPostVerifyOTP, msisdn);
                IsLoading = false;
            }
            else
            {
                djv.ShowGenericConfirmationDialog("header_image", response.ErrorMessage, ""
                    , _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
                IsLoading = false;
            }
        }

        public RelayCommand GoCancelCommand { get; private set; }

        /// <summary>
        /// Only closes the generic dialog and stays on this screen.
        /// </summary>
        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOGGenericDialog();
            });
        }
        public RelayCommand GoCancelAndBackCommand { get; private set; }

        /// <summary>
        /// Closes the generic dialog and then leaves the screen.
        /// </summary>
        private RelayCommand CreateGoCancelAndBackCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOGGenericDialog();
                _navigationService.GoBack();
            });
        }


        /// <summary>
        /// Marks the checkout as postpaid and as a pre-to-post change, then validates the chosen
        /// number against the plan id and price.
        /// </summary>
        public async void SelectedPreToPostPlan(PlanSpecification plan)
        {
            ASPlanDataManager.Instance.SelectedSubscription = new Matrixx20PlanSubscription()
            {
                SelectedPlanSpecification = plan
            };
            ASPlanDataManager.Instance.IsPlanPrepaid = false;
            ASPlanDataManager.Instance.IsPreToPostFlow = true;

            // The CVM-offers flag decides where the number comes from.
            if (ASPlanDataManager.Instance.IsFromCVMOffersPreToPost)
            {
                ASPlanDataManager.Instance.PreToPostMsisdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;
            }
            else
            {
                // Validation below uses the stored msisdn. On the CVM path it is the active
                // user's number instead.
                ASPlanDataManager.Instance.PreToPostMsisdn = PreToPostSelectedLinkedNumbers.ItemName;
            }
            // The plan id goes as text and the price comes from submitCart, so both must be set
            // before this call.
            await PreToPostValidateUserAsync(ASPlanDataManager.Instance.PreToPostMsisdn, plan.planId.ToString(), plan.submitCart.Price);


        }


        /// <summary>
        /// Takes the scan result and its JWT as one tuple, so the callback receives both together.
        /// </summary>
        public RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse uqduResult, string jwt)> VeltezoCallBackCommand { get; set; }

        RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse uqduResult, string jwt)> CreateVeltezoCallBackCommand()
        {
            return new RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse uqduResult, string jwt)>(async (response) =>
            {
                try
                {
                    VeltezoData = response.uqduResult;
                    IsLoading = true;
                    // Any nationality code other than "OMN" continues to saving and checkout.
                    // "OMN" shows the alert with the select-option text; on iOS the tourist bottom
                    // sheet is closed first.
                    if (VeltezoData.NationalityCode != "OMN")
                    {
                        await SaveChangesAsync(response.jwt);
                    }
                    else
                    {
                        if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                        {
                            Messenger.Default.Send(true, OBPlanOffersViewModel.TouristPackKeys.CloseTouristBottomSheet);
                        }
                        djv.ShowOGConfirmationMessageWithHeaderImage(PclImages.ErrorAlert, "", "", null,
                            _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Label.SelectOptionSubTextLabel, false, true, true, true, false);
                    }
                    IsLoading = false;
                }
                catch
                {
                    // Any error only turns the loader off, so the user stays on this screen.
                    IsLoading = false;
                }
            });
        }

        /// <summary>
        /// Only switches the loader on; the scan callback switches it off when it finishes.
        /// </summary>
        public RelayCommand StartLoaderCommand { get; set; }
        RelayCommand CreateStartLoaderCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
            });
        }

        async Task SaveChangesAsync(string jwt)
        {
            try
            {
                // The user information is updated before the scan data is stored. The flags below
                // are not set if that update fails.
                await UpdateuserInformation();
                // Keeps the scan's image ids, document type and JWT with the stored access token
                // for later onboarding steps.
                OnBoardingDataManager.Instance.UqodoData = new Veltezo()
                {
                    AccessToken = OnBoardingDataManager.Instance.UqodoAccessTokenData,
                    FrontResourceId = VeltezoData.FrontImageId,
                    BackResourceId = VeltezoData.BackImageId,
                    DocumentTypeId = VeltezoData.DocumentTypeID,
                    JWT = jwt
                };

                OnBoardingDataManager.Instance.HasUserInfo = true;
                OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;
                OnBoardingDataManager.Instance.IsDocumentExpired = false;
                OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan = true;
                // Clears the base flag, so number loading is not held back after a completed scan.
                IsToStopLoadingNumbersAfterVeltezoScanning = false;
                OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan = true;
                // On iOS checkout is reached through the "NavigateToCheckout" messenger key; on
                // other platforms it navigates directly.
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                {
                    Messenger.Default.Send("do it", "NavigateToCheckout");
                }
                else
                {
                    NavigateToCheckout();
                }
            }
            catch
            {

            }

        }

        public void NavigateToCheckout()
        {
            NavigateTo(ViewModelLocator.OBUserCheckOut);
        }

        /// <summary>
        /// Copies the scan result into DigitalUserInformation and then into UserInformation through
        /// UpdateMatrixUserInformation. Errors are rethrown, so SaveChangesAsync skips its flags
        /// and navigation.
        /// </summary>
        async Task UpdateuserInformation()
        {
            try
            {
                // Primary and secondary names are used when present, otherwise first and last
                // name. Example: an empty PrimaryName with FirstName "Sara" stores "Sara".
                OnBoardingDataManager.Instance.DigitalUserInformation._Name = new Name()
                {
                    FirstName = string.IsNullOrEmpty(VeltezoData.PrimaryName) ? VeltezoData.FirstName : VeltezoData.PrimaryName,
                    LastName = string.IsNullOrEmpty(VeltezoData.SecondaryName) ? VeltezoData.LastName : VeltezoData.SecondaryName
                };

                // A null gender is stored as "MALE"; GenderId is copied as is.
                OnBoardingDataManager.Instance.DigitalUserInformation.Gender = VeltezoData.Gender ?? "MALE";
                OnBoardingDataManager.Instance.DigitalUserInformation.GenderId = VeltezoData.GenderId;
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityCode = VeltezoData.NationalityCode;
                OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);
                OnBoardingDataManager.Instance.DigitalUserInformation.ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry);

                // The country list is fetched only once and kept on OnBoardingDataManager for
                // later lookups.
                if (OnBoardingDataManager.Instance.Countries == null)
                {
                    await GetCountries();
                }

                // Find returns null when no country has this ISO code, and then .Id throws. The
                // catch then passes the error on, so the caller does not mark the user
                // information as complete. The same happens when GetCountries fails and
                // Countries stays null.
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityId = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == VeltezoData.NationalityCode).Id;
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityShortCode = VeltezoData.NationalityCode;

                // The document type id is compared as text, so "1" maps to civil ID, "6" to
                // resident card and any other value to passport.
                if (VeltezoData.DocumentTypeID == 1.ToString())
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniCivilId";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Civil ID";
                }
                else if (VeltezoData.DocumentTypeID == 6.ToString())
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniResidentCard";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Resident Card";
                }
                else
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "passport";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "passport";
                }


                // The digital identification document is only created when the scan returned a
                // front image id. Its content and extension stay empty, while the Matrix copy
                // stores the image id and the JPEG extension.
                if (VeltezoData.FrontImageId != null)
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument = new IdentificationDocument()
                    {
                        DocumentId = VeltezoData.DocumentNumber,
                        DocumentTypeId = VeltezoData.DocumentTypeID,
                        DocumentContent = string.Empty,
                        DocumentExtension = string.Empty,
                        ExpiryDate = Selfcare.Utils.DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry)
                    };
                }

                // Runs last, after the digital copy has been fully written.
                await UpdateMatrixUserInformation();

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// this method is used to update Matrix UserInformation with Uqdu info
        /// </summary>
        async Task UpdateMatrixUserInformation()
        {
            try
            {
                // The full scanned name goes into FirstName and the other name parts are empty.
                // Errors in this method are swallowed, so they do not stop the caller.
                OnBoardingDataManager.Instance.UserInformation._Name = new Name()
                {
                    FirstName = VeltezoData.FullName,
                    LastName = string.Empty,
                    SecondName = string.Empty,
                    ThirdName = string.Empty
                };
                OnBoardingDataManager.Instance.UserInformation.Gender = VeltezoData.Gender;

                if (OnBoardingDataManager.Instance.Countries == null)
                {
                    await GetCountries();
                }

                OnBoardingDataManager.Instance.UserInformation.NationalityId = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == VeltezoData.NationalityCode).Id;
                OnBoardingDataManager.Instance.UserInformation.NationalityCode = VeltezoData.NationalityCode;
                OnBoardingDataManager.Instance.UserInformation.BirthDate = Selfcare.Utils.DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);
                OnBoardingDataManager.Instance.UserInformation.IdentificationDocument = new IdentificationDocument()
                {
                    DocumentTypeId = VeltezoData.DocumentTypeID,
                    DocumentId = VeltezoData.DocumentNumber,
                    DocumentContent = VeltezoData.FrontImageId,
                    DocumentExtension = PclConstants.JPEG,
                    ExpiryDate = Selfcare.Utils.DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry)
                };

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// On success it stores the countries with a placeholder entry at index 0 that has only a
        /// localized Name. On failure or an exception Countries keeps its previous value, which can
        /// be null.
        /// </summary>
        private async Task GetCountries()
        {
            try
            {
                Matrixx20Response<List<Matrixx20Country>> countriesResponse = await Matrixx20OnBoardingManager.Matrixx20GetCountries();
                if (countriesResponse.HasSuccess)
                {
                    OnBoardingDataManager.Instance.Countries = countriesResponse.Result;
                    OnBoardingDataManager.Instance.Countries.Insert(0, new Matrixx20Country()
                    {
                        Name = _languageManager.Language.Placeholder.Country
                    });
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
