/*
 * Lists prepaid plans with the plan already chosen during onboarding placed first, then stores the
 * user's pick and moves on. The continue command writes the new choice back into
 * OnBoardingDataManager. When the user came through the credit-limit flow, it also removes that
 * flow's pages from the navigation stack.
 */
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    public class OBPrePaidPlanPreferenceViewModel : BasePrePaidPlanPreferenceViewModel
    {

        public OBPrePaidPlanPreferenceViewModel()
        {
            ContinueButtonCommand = CreateContinueButtonCommand();
        }

        /// <summary>
        /// The selected plan goes first and is followed by the other plans in their stored order.
        /// Any entry that compares equal to it with != is skipped. For example, PlansList [A, B, C]
        /// with B selected gives [B, A, C].
        /// </summary>
        public override void InsertPlans()
        {
            var plansList = new System.Collections.Generic.List<Matrixx20UnsubscribedPlan>();
            SelectedPlan = OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan;
            plansList.Add(SelectedPlan);
            if (OnBoardingDataManager.Instance.PlansList != null)
            {
                foreach (var plan in OnBoardingDataManager.Instance.PlansList)
                {
                    if (plan != OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan)
                    {
                        plansList.Add(plan);
                    }
                }
            }
            PlanList.Reset(plansList);
        }

        public RelayCommand ContinueButtonCommand { get; private set; }
        private RelayCommand CreateContinueButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                IsLoading = true;
                // This replaces the stored subscription with a new object that holds only the
                // selected plan. It also marks the credit info as updated and the plan as not
                // pay-as-you-go.
                OnBoardingDataManager.Instance.SelectedPlanSubscription = new Matrixx20PlanSubscription
                {
                    Plan = SelectedPlan
                };
                OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;
                OnBoardingDataManager.Instance.PlanIsPAYG = false;
                // The flag is read before navigating, so the cleanup below uses the value from
                // before moving on.
                bool isInCreditLimitFlow = OnboardingNavigationManager.Instance.IsInCreditLimitFlow;
                NavigateTo(await GetNextBlockPageKeyAsync());
                if (isInCreditLimitFlow)
                {
                    // Both credit-limit pages are removed after the new page is pushed, so going
                    // back from it skips them.
                    _navigationService.RemoveViewFromStack("OBRecommendedPlansViewCreditLimitFlow");
                    _navigationService.RemoveViewFromStack("OBCreditLimitExceededWarningView");
                }
                
            });
        }
    }
}
