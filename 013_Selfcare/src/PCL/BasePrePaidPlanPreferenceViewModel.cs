/*
 * Abstract base for prepaid plan preference screens: it holds a bindable list of unsubscribed
 * plans, the one selected plan, and localized title and button texts. LoadDataAsync loads base
 * data and labels, then calls InsertPlans only when the list is empty; subclasses override
 * InsertPlans to fill the list. The back command empties the list and the selection before going
 * back, so the next load rebuilds the plans.
 */
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.ViewModels.Base;
using System.Linq;
using System.Threading.Tasks;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Extensions;
using Selfcare.Utils.Improvements;

namespace Selfcare.PCL
{
    public abstract class BasePrePaidPlanPreferenceViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Kept in step with the IsSelected flags by SelectPlan and reset to null by ClearData.
        /// </summary>
        protected Matrixx20UnsubscribedPlan SelectedPlan;

        protected FastObservableCollection<Matrixx20UnsubscribedPlan> _planList;
        public FastObservableCollection<Matrixx20UnsubscribedPlan> PlanList
        {
            get => _planList;
            set => Set(() => PlanList, ref _planList, value);
        }

        protected string _swipeNearPricesText;
        public string SwipeNearPricesText
        {
            get => _swipeNearPricesText;
            set => Set(() => SwipeNearPricesText, ref _swipeNearPricesText, value);
        }

        protected string _primaryButtonText;
        public string PrimaryButtonText
        {
            get => _primaryButtonText;
            set => Set(() => PrimaryButtonText, ref _primaryButtonText, value);
        }

        protected string _brightnessImage;
        public string BrightnessImage
        {
            get => _brightnessImage;
            set => Set(() => BrightnessImage, ref _brightnessImage, value);
        }
        protected BasePrePaidPlanPreferenceViewModel()
        {
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            this.NavigationBarColor = "#C2E8F1";
            this.BackgroundColor = "#65C4DB";
            this.BrightnessImage = PclImages.Brightness_Image;

            PlanList = new FastObservableCollection<Matrixx20UnsubscribedPlan>();
            this.BackCommand = CreateGoToBackPageCommand();
            this.FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
        }


        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            await base.LoadDataAsync();

            this.TitleView = _languageManager.Language.Title.ConfirmYourPlan;
            this.SwipeNearPricesText = _languageManager.Language.Label.SwipeNearPricesText;
            this.PrimaryButtonText = _languageManager.Language.BtnLabel.ConfirmContinue;


            this.IsFooterEnabled = true;

            // This guard keeps an already filled list, and its selection, when the view reloads.
            // After ClearData the count is zero, so the plans are inserted again.
            if (PlanList.Count == 0)
                InsertPlans();

            IsLoading = false;
        }

        /// <summary>
        /// Keeps a single selection: with plans A, B and C, selecting B sets A and C to false and B
        /// to true. The passed plan is marked and stored even if it is not in PlanList.
        /// </summary>
        public void SelectPlan(Matrixx20UnsubscribedPlan plan)
        {
            PlanList.Where(s => s != plan).ForEach((s) => s.IsSelected = false);
            plan.IsSelected = true;
            this.SelectedPlan = plan;
        }

        public virtual void InsertPlans()
        {
        }

        //To go back

        private RelayCommand CreateGoToBackPageCommand()
        {
            return new RelayCommand(() =>
            {
                ClearData();
                _navigationService.GoBack();
            }, false);
        }

        public void ClearData()
        {
            this.SelectedPlan = null;
            this.PlanList.Clear();
        }
    }
}
