/*
 * Base view model for screens that list plans in two tabs: standard plans in Plans and saved plans
 * in SavedPlans, with IsStandardPlanSelected choosing the tab. Its commands write the user's
 * choice into the IB2BEShopManager resolved from SimpleIoc, so later screens can read SelectedPlan
 * and SelectedViewAllPlanType. LoadDataAsync sets shared labels, runs the parent load and then the
 * virtual LoadPostPlans. LoadSavedPlans is the other data hook. Subclasses override these hooks,
 * NextPageName and the blocked state to change where data comes from and which page opens next.
 * Load errors are shown as warnings rather than passed to the caller.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.Enums;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    public class BaseShowAllPlansViewModel : B2BBaseSideMenuViewModel
    {
        /// <summary>
        /// Set by subclasses when a load fails with a RequestError. While it is true,
        /// AddByopButtonCommand shows BlackListedMessage and does not navigate.
        /// </summary>
        protected bool isBlackListed = false;
        protected string BlackListedMessage = string.Empty;
        protected IB2BEShopManager _eshopManager;
        private string _standardPlanButtonLabel;

        public string StandardPlanButtonLabel
        {
            get => _standardPlanButtonLabel;
            set => SetProperty(ref _standardPlanButtonLabel, value);
        }
        
        private string _savedPlanButtonLabel;

        public string SavedPlanButtonLabel
        {
            get => _savedPlanButtonLabel;
            set => SetProperty(ref _savedPlanButtonLabel, value);
        }

        protected bool _showSavedPlanOnly = false;

        public bool ShowSavedPlanOnly
        {
            get => _showSavedPlanOnly;
            set => SetProperty(ref _showSavedPlanOnly, value);
        }

        protected string _backButtonText;

        public string BackButtonText
        {
            get => _backButtonText;
            set => SetProperty(ref _backButtonText, value);
        }
        
        private string _proTipLabel;

        public string ProTipLabel
        {
            get => _proTipLabel;
            set => SetProperty(ref _proTipLabel, value);
        }

        private string _proTipDescriptionLabel;

        public string ProTipDescriptionLabel
        {
            get => _proTipDescriptionLabel;
            set => SetProperty(ref _proTipDescriptionLabel, value);
        }

        /// <summary>
        /// Both lists start as empty collections rather than null, so bindings have something to
        /// show before the first load.
        /// </summary>
        private FastObservableCollection<PlanViewModel> _plans = new FastObservableCollection<PlanViewModel>();

        public FastObservableCollection<PlanViewModel> Plans
        {
            get => _plans;
            set => SetProperty(ref _plans, value);
        }
        
        private FastObservableCollection<PlanViewModel> _savedPlans = new FastObservableCollection<PlanViewModel>();

        public FastObservableCollection<PlanViewModel> SavedPlans
        {
            get => _savedPlans;
            set => SetProperty(ref _savedPlans, value);
        }

        protected bool _ShowCreatePlan;

        /// <summary>
        /// The commands are created before _eshopManager is resolved. This order works because
        /// their lambdas only read the manager when they run.
        /// </summary>
        public BaseShowAllPlansViewModel()
        {
            IsToHideBackButton = true;
            IsToHideCloseButton = true;
            IsToHideCartButton = false;
            IsToHideHelpButton = true;
            IsToHideChatButton = true;

            StandardPlanButtonCommand = CreateStandardPlanButtonCommand();
            SavedPlanButtonCommand = CreateSavedPlanButtonCommand();
            AddByopButtonCommand = CreateAddByopButtonCommand();
            CreatePlanCommand = HandleCreatePlanCommand();

            // The standard tab is the default. Subclass constructors run after this one and can
            // change it, as BYOPHomeViewModel does.
            IsStandardPlanSelected = true;

            _eshopManager = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<IB2BEShopManager>();
        }
        
        public bool ShowCreatePlan
        {
            get => _ShowCreatePlan;
            set => Set(ref _ShowCreatePlan, value);
        }

        /// <summary>
        /// Page opened by CreatePlanCommand. Subclasses replace it in their constructors:
        /// BYOPSelectPlanView for BYOPHomeViewModel and ChangePlanSelectedView for
        /// ChangePlanAvailblePlansViewModel.
        /// </summary>
        protected string NextPageName = "EShopSelectPlan";
        protected bool _isStandardPlanSelected;

        public bool IsStandardPlanSelected
        {
            get => _isStandardPlanSelected;
            set => SetProperty(ref _isStandardPlanSelected, value);
        }

        public RelayCommand StandardPlanButtonCommand { get; private set; }

        private RelayCommand CreateStandardPlanButtonCommand()
        {
            // Switches to the standard tab and records PostPaid as the list type in the manager.
            // It then re-raises Plans so bindings read the list again.
            return new RelayCommand(() =>
            {
                IsStandardPlanSelected = true;
                _eshopManager.SelectedViewAllPlanType = Selfcare.PCL.B2B.BL.Enums.PlanType.PostPaid;
                RaisePropertyChanged("Plans");
            });
        }

        public RelayCommand SavedPlanButtonCommand { get; private set; }

        private RelayCommand CreateSavedPlanButtonCommand()
        {
            // Mirror of the standard command: it picks the saved tab, records PlanType.Saved and
            // re-raises SavedPlans.
            return new RelayCommand(() =>
            {
                IsStandardPlanSelected = false;
                _eshopManager.SelectedViewAllPlanType = Selfcare.PCL.B2B.BL.Enums.PlanType.Saved;
                RaisePropertyChanged("SavedPlans");
            });
        }

        public RelayCommand<PlanViewModel> CreatePlanCommand { get; private set; }

        protected RelayCommand<PlanViewModel> HandleCreatePlanCommand()
        {
            // The tapped plan is stored in the manager before navigating, because the page named
            // by NextPageName reads it from SelectedPlan. IsBusy is set and cleared around the
            // NavigateTo call, so only a call arriving in that window is rejected.
            return new RelayCommand<PlanViewModel>((plan) =>
            {
                if (IsBusy)
                {
                    return;
                }

                IsBusy = true;

                _eshopManager.SelectedPlan = plan;

                NavigateTo(NextPageName, NavigationStackMode.NORMAL);

                IsBusy = false;
            });
        }

        public RelayCommand AddByopButtonCommand { get; private set; }

        private RelayCommand CreateAddByopButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                // The blocked check comes first, so a blocked user sees the stored message rather
                // than a silent return.
                if (isBlackListed)
                {
                    ErrorShowWarningMessage(BlackListedMessage);
                    return;
                }

                if (IsBusy || isBlackListed)
                {
                    return;
                }

                IsBusy = true;

                // Always passes BYOPHomeView as PageFrom, whichever subclass runs this command.
                NavigateTo("CreatePlanView", new CreatePlanNavParams { PageFrom = "BYOPHomeView" }, NavigationStackMode.NORMAL);

                IsBusy = false;
            });
        }

        /// <summary>
        /// Exceptions from the parent load and LoadPostPlans are shown here as warnings, and
        /// IsLoading is cleared whatever the outcome. LoadSavedPlans is not called from here.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            try
            {
                BackButtonText = _languageManager.Language.BtnLabel.Back;
                ProTipLabel = _languageManager.Language.Label.ProTipLabel;
                ProTipDescriptionLabel = _languageManager.Language.Label.ProTipDescription;

                IsLoading = true;

                await base.LoadDataAsync();

                await LoadPostPlans();
            }
            catch (Selfcare.DAL.Base.RequestError ex)
            {
                IsBusy = false;
                ErrorShowWarningMessage(ex.Message);
            }
            catch (Exception ex)
            {
                ErrorShowWarningMessage(ex.Message);
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Turns saved-only mode off again; BYOPHomeViewModel turns it on at each load.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            ShowSavedPlanOnly = false;
        }

        /// <summary>
        /// Default source for Plans: the standard post-paid plans from EShopServiceManager, wrapped
        /// in a new collection.
        /// </summary>
        protected virtual async Task LoadPostPlans()
        {
            var plans = await EShopServiceManager.GetStandardPostPaidPlans();

            Plans = new FastObservableCollection<PlanViewModel>(plans);

            RaisePropertyChanged(() => Plans);
        }

        /// <summary>
        /// Default source for SavedPlans. Exceptions are not caught here, so the caller must handle
        /// them.
        /// </summary>
        protected virtual async Task LoadSavedPlans()
        {
            var plans = await EShopServiceManager.GetSavedPlans();

            SavedPlans = new FastObservableCollection<PlanViewModel>(plans);
        }
    }
}
