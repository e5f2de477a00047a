/*
 * Shows the contract options for the plan stored in ASPlanDataManager, keeps exactly one of them
 * selected and moves on to checkout. LoadDataAsync runs the base load first, then reads the stored
 * subscription, has the base class build the three options from its plan, and sets the button text
 * and footer state. SelectPlan writes the chosen option back to the manager and refreshes
 * IsFooterEnabled. The continue command then acts only while that flag is true.
 */
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils.Improvements;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    public class ASPostPaidPlanPreferenceViewModel : BasePostPaidPlanPreferenceViewModel
    {
        #region *** UI Properties ***
		
		protected string _optimizePlanText;
		public string OptimizePlanText { get { return _optimizePlanText; } set { Set(() => OptimizePlanText, ref _optimizePlanText, value); } }
		
		#endregion

        #region *** Constructors ***
        public ASPostPaidPlanPreferenceViewModel()
        {
            // One primary button; its label is set in LoadDataAsync.
            FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
            ContinueButtonCommand = CreateContinueButtonCommand();
        }
        #endregion

        #region *** Public methods ***
        public override async Task LoadDataAsync()
        {
            // The base load clears IsLoading when it finishes, so this override sets it again at
            // its own end.
            IsLoading = true;

            await base.LoadDataAsync();

            // Both values come from the subscription the plan page stored, and the three contract
            // options are built from its plan; with none stored they stay null and no option is
            // offered.
            TitleView = ASPlanDataManager.Instance.SelectedSubscription?.Plan?.PlanName;
            SelectedPlan = ASPlanDataManager.Instance.SelectedSubscription?.Plan;
            if (SelectedPlan != null)
                CreateSubscriptions();
            PrimaryButtonText = _languageManager.Language.BtnLabel.ActivatePlan;
            OptimizePlanText = _languageManager.Language.Label.OptimizeText;
            // True only if one of the freshly built options is already marked selected.
            IsFooterEnabled = CheckIfFooterEnabled();

            IsLoading = false;
        }
        public override void SelectPlan(Matrixx20PlanSubscription subscription)
        {
            // Tapping the option that is already selected does nothing, so an option cannot be
            // toggled off here.
            if (!subscription.IsSelected)
            {
                subscription.IsSelected = true;
                // Clears every other option, so at most one stays selected.
                PlanSubscriptions.Where(s => s != subscription).ForEach(s => s.IsSelected = false);
                // Replaces the stored subscription, so a later LoadDataAsync takes its title and
                // plan from the chosen option.
                ASPlanDataManager.Instance.SelectedSubscription = subscription;
                IsFooterEnabled = CheckIfFooterEnabled();
            }
        }
        #endregion

        #region *** UI Commands ***

        public RelayCommand ContinueButtonCommand { get; private set; }
        private RelayCommand CreateContinueButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                // Taps are ignored while no option is selected.
                if (IsFooterEnabled)
                {
                    IsLoading = true;
                    await DoNavigation();
                }
            });
        }

        public async Task DoNavigation()
        {
            string nextPageKey = "ASPlanCheckoutView";
            NavigateTo(nextPageKey);
        }
        #endregion
    }
}
