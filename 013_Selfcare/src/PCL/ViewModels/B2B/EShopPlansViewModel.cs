/*
 * Shows every plan of one kind on the "view all" screen, picking the kind from the
 * SelectedViewAllPlanType that the home screen stored on the shared IB2BEShopManager.
 * LoadDataAsync rebuilds the labels and the category map first, then fetches postpaid, prepaid or
 * saved plans and sets the heading, category text and saved flag to match. Choosing a plan stores
 * it on the manager before navigating. When the manager's timer reaches zero while this page
 * shows, a cart-expired message sends the user back to EShopHomeView.
 */
using System.Linq;
using Selfcare.PCL.B2B.Enums;
using System.Threading.Tasks;
using System;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.Extensions;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.XamarinUtils.Interfaces;

namespace Selfcare.PCL.ViewModels.B2B
{
    public class EShopPlansViewModel : B2BBaseSideMenuViewModel
    {
        /// <summary>
        /// Maps PostPaid and PrePaid to their localized button labels. loadLabels must rebuild it
        /// before LoadDataAsync indexes it, because indexing a missing key throws
        /// KeyNotFoundException.
        /// </summary>
        Dictionary<PlanType, string> categoryDictionary = new Dictionary<PlanType, string>();
        IB2BEShopManager _eshopManager;

        FastObservableCollection<PlanViewModel> _plans = new FastObservableCollection<PlanViewModel>();
        string _planType;
        bool _isSavedPlan;
        string _planCategory;
        protected string _backButtonText;

        /// <summary>
        /// The manager is resolved before its TimerTick event is subscribed.
        /// </summary>
        public EShopPlansViewModel()
        {
            _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
            CreateNewPlanCommand = CreateCreateNewPlanCommand();
            CreatePlanCommand = HandleCreatePlanCommand();
            ShoppingViewModelName = "OrderSummaryView";
            _eshopManager.TimerTick += _eshopManager_TimerTick;
            ShoppingViewModelName = "OrderSummaryView";
        }

        /// <summary>
        /// Runs the base load, then the buttons and labels, then takes the cart count already
        /// cached on the manager without fetching the cart again. If SelectedViewAllPlanType
        /// matches none of the three branches, Plans and the headings keep their previous values.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            HandleNavButtons();
            loadLabels();

            CartCount = _eshopManager.CartLinesCount;
            RaisePropertyChanged<int>(() => CartCount);
            if (_eshopManager.SelectedViewAllPlanType == Selfcare.PCL.B2B.BL.Enums.PlanType.PostPaid)
            {
                Plans = await EShopServiceManager.GetStandardPostPaidPlans();
                PlanType = _languageManager.Language.Label.StandardPlanLabel;
                PlanCategory = categoryDictionary[Selfcare.PCL.B2B.BL.Enums.PlanType.PostPaid];
                IsSavedPlan = false;
            }
            else if (_eshopManager.SelectedViewAllPlanType == Selfcare.PCL.B2B.BL.Enums.PlanType.PrePaid)
            {
                Plans = await EShopServiceManager.GetStandardPrepaidPaidPlans();
                PlanType = _languageManager.Language.Label.StandardPlanLabel;
                PlanCategory = categoryDictionary[Selfcare.PCL.B2B.BL.Enums.PlanType.PrePaid];
                IsSavedPlan = false;
            }
            else if (_eshopManager.SelectedViewAllPlanType == Selfcare.PCL.B2B.BL.Enums.PlanType.Saved)
            {
                Plans = await EShopServiceManager.GetSavedPlans();
                PlanType = _languageManager.Language.Label.SavedPlanLabel;
                PlanCategory = string.Empty;
                IsSavedPlan = true;
            }
        }
        public void loadLabels()
        {
            TitleView = _languageManager.Language.Title.eShopTitle; ;
            BackButtonText = _languageManager.Language.BtnLabel.Back; ;
            // The dictionary is cleared before adding so that Dictionary.Add does not throw on a
            // later load, when both keys already exist.
            if (categoryDictionary.Any())
            {
                categoryDictionary.Clear();
            }
            categoryDictionary.Add(Selfcare.PCL.B2B.BL.Enums.PlanType.PostPaid, _languageManager.Language.BtnLabel.PostPaidButtonLabel);
            categoryDictionary.Add(Selfcare.PCL.B2B.BL.Enums.PlanType.PrePaid, _languageManager.Language.BtnLabel.PrePaidButtonLabel);
        }

        /// <summary>
        /// Back is shown and menu hidden for every user, unlike the home screen, where this depends
        /// on onboarding.
        /// </summary>
        private void HandleNavButtons()
        {
            IsToHideBackButton = false;
            IsToHideMenuButton = true;
            IsToHideCloseButton = true;
            IsToHideCartButton = false;
            IsToHideHelpButton = true;
            IsToHideChatButton = true;
        }

        /// <summary>
        /// Acts only when the timer is 0 and EShopPlansView is the current page; the action returns
        /// to EShopHomeView, whose load resets the cart id and reloads the plans.
        /// </summary>
        void _eshopManager_TimerTick(object sender, EventArgs e)
        {
            if (_eshopManager.Timer == 0 && _navigationService.CurrentPageKey == "EShopPlansView")
            {
                ShowErrorMessage(_languageManager.Language.Msg.CartExpired, new RelayCommand(() => NavigateTo("EShopHomeView")));
            }
        }

        public string PlanType { get => _planType; set => Set(ref _planType, value); }
        public bool IsSavedPlan { get => _isSavedPlan; set => Set(ref _isSavedPlan, value); }
        public string PlanCategory { get => _planCategory; set => Set(ref _planCategory, value); }
        public string BackButtonText { get => _backButtonText; set => Set(ref _backButtonText, value); }

        public FastObservableCollection<PlanViewModel> Plans { get => _plans; set => Set(ref _plans, value); }

        #region Commands
        public RelayCommand<PlanViewModel> CreatePlanCommand { get; private set; }
        /// <summary>
        /// Stores the plan on the manager, then sends saved plans to BYOPSelectPlanView and all
        /// others to EShopSelectPlan; unlike the home screen, prepaid plans are not added to the
        /// cart here.
        /// </summary>
        RelayCommand<PlanViewModel> HandleCreatePlanCommand()
        {
            return new RelayCommand<PlanViewModel>((plan) =>
            {
                if (IsBusy)
                    return;
                IsBusy = true;
                _eshopManager.SelectedPlan = plan;
                if (plan.PlanType == Selfcare.PCL.B2B.BL.Enums.PlanType.Saved)
                    NavigateTo("BYOPSelectPlanView");
                else
                    NavigateTo("EShopSelectPlan");
                IsBusy = false;
            });
        }

        public RelayCommand CreateNewPlanCommand { get; private set; }
        /// <summary>
        /// Goes back one step through IMyNavigationService, resolved from the container each time
        /// the command runs.
        /// </summary>
        RelayCommand CreateCreateNewPlanCommand()
        {
            return new RelayCommand(() =>
            {
                SimpleIoc.Default.GetInstance<IMyNavigationService>().GoBack();
            });
        }
        #endregion
    }
}
