/*
 * Drives a screen that switches between standard post-paid plans and saved plans, and passes a
 * chosen plan on to the plan-change screen. The constructor sets toolbar visibility, builds three
 * commands, starts on the standard tab and resolves the e-shop manager. LoadDataAsync runs the
 * base load, sets both tab labels, starts fetching standard plans and shows the create-plan
 * option. Switching tabs records the plan type on the e-shop manager, and choosing a plan stores
 * it there before navigating.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    public class SavedPlansViewModel : B2BBaseNavigationViewModel
    {
        IB2BEShopManager _eshopManager = null;

        public SavedPlansViewModel()
        {
            IsToHideBackButton = true;
            IsToHideCloseButton = true;
            IsToHideCartButton = false;
            IsToHideHelpButton = true;
            IsToHideChatButton = true;
            StandardPlanButtonCommand = CreateStandardPlanButtonCommand();
            SavedPlanButtonCommand = CreateSavedPlanButtonCommand();
            CreatePlanCommand = HandleCreatePlanCommand();
            IsStandardPlanSelected = true;
            // Resolved from the SimpleIoc container, so IB2BEShopManager must be registered before
            // this view model is built; SelectedPlan and SelectedViewAllPlanType are written to
            // this shared manager.
            _eshopManager = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<IB2BEShopManager>();
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            LoadLabels();
            // LoadPlans is async void and not awaited, so ShowCreatePlan becomes true and
            // LoadDataAsync completes before Plans is filled.
            LoadPlans();
            ShowCreatePlan = true;
        }

        private void LoadLabels()
        {
            StandardPlanButtonLabel = _languageManager.Language.Label.StandardPlansLabel;
            SavedPlanButtonLabel = _languageManager.Language.Label.SavedPlansLabel;
        }

        private async void LoadPlans()
        {
            var standardPlanState = await EShopServiceManager.GetStandardPostPaidPlans();
            // The whole collection is replaced rather than filled item by item, so Set raises a
            // single change for Plans.
            Plans = new FastObservableCollection<PlanViewModel>(standardPlanState);
        }

        private string _standardPlanButtonLabel;
        public string StandardPlanButtonLabel
        {
            get { return _standardPlanButtonLabel; }
            set { Set(() => StandardPlanButtonLabel, ref _standardPlanButtonLabel, value); }
        }

        private string _savedPlanButtonLabel;
        public string SavedPlanButtonLabel
        {
            get { return _savedPlanButtonLabel; }
            set { Set(() => SavedPlanButtonLabel, ref _savedPlanButtonLabel, value); }
        }

        private FastObservableCollection<PlanViewModel> _plans = new FastObservableCollection<PlanViewModel>();
        public FastObservableCollection<PlanViewModel> Plans
        {
            get { return _plans; }
            set { Set(() => Plans, ref _plans, value); }
        }

        private FastObservableCollection<PlanViewModel> _savedPlans = new FastObservableCollection<PlanViewModel>();
        public FastObservableCollection<PlanViewModel> SavedPlans
        {
            get { return _savedPlans; }
            set { Set(() => SavedPlans, ref _savedPlans, value); }
        }

        protected bool _ShowCreatePlan;
        public bool ShowCreatePlan
        {
            get { return _ShowCreatePlan; }
            set { Set(() => ShowCreatePlan, ref _ShowCreatePlan, value); }
        }

        protected bool _isStandardPlanSelected;
        public bool IsStandardPlanSelected
        {
            get { return _isStandardPlanSelected; }
            set { Set(() => IsStandardPlanSelected, ref _isStandardPlanSelected, value); }
        }

        public RelayCommand StandardPlanButtonCommand { get; private set; }
        RelayCommand CreateStandardPlanButtonCommand()
        {
            return new RelayCommand(() =>
            {
               IsStandardPlanSelected = true;
               _eshopManager.SelectedViewAllPlanType = PlanType.PostPaid;
               // Plans is not fetched again here; raising the change only makes bound views
               // re-read the list already loaded.
               RaisePropertyChanged("Plans");
            });
        }

        public RelayCommand SavedPlanButtonCommand { get; private set; }
        RelayCommand CreateSavedPlanButtonCommand()
        {
            return new RelayCommand(async () =>
            {
               IsStandardPlanSelected = false;
               // Saved plans are fetched on every tap, and because of the await the tab flag has
               // already flipped before the list arrives.
               SavedPlans = await EShopServiceManager.GetSavedPlans();
               _eshopManager.SelectedViewAllPlanType = PlanType.Saved;
               // Set raises no change when the same reference comes back, so this extra
               // notification makes bound views re-read SavedPlans anyway.
               RaisePropertyChanged("SavedPlans");
            });
        }

        public RelayCommand<PlanViewModel> CreatePlanCommand { get; private set; }
        RelayCommand<PlanViewModel> HandleCreatePlanCommand()
        {
            return new RelayCommand<PlanViewModel>((plan) =>
            {
                // The IsBusy guard ignores a second tap while one is being handled.
                if (IsBusy)
                {
                    return;
                }
                IsBusy = true;

                // The plan goes on the shared manager before navigating, so the selection is
                // already in place when navigation begins.
                _eshopManager.SelectedPlan = plan;
                NavigateTo("ChangePlanSelectedView", NavigationStackMode.NORMAL);
                // NavigateTo is called without await, so IsBusy is cleared as soon as that call
                // returns.
                IsBusy = false;
            });
        }

    }
}
