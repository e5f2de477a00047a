/*
 * Fills the onboarding plan with the chosen build-your-own-plan values and moves to the next
 * onboarding block. The screen uses a white navigation bar with a toolbar shadow. On load, it
 * takes the plan type and number from the shared onboarding state, and it hides the back button
 * while a temporary flow is active. On continue, it copies the internet, voice, period and price
 * choices into Plan and sets shared flags before navigating. In a temporary flow it then removes
 * the credit-limit variant of this view from the navigation stack.
 */
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    public class OBBYOPViewModel : BaseBYOPViewModel
    {
        public OBBYOPViewModel()
        {
            NavigationBarColor = "#FFFFFF";
            IsToShowToolbarShadow = true;
        }

        public override async void ContinueClick()
        {
            // IsFooterEnabled is set to false right away, so further taps are ignored while this
            // async void handler is still running.
            if (IsFooterEnabled)
            {
                IsLoading = true;
                IsFooterEnabled = false;
                Plan.IsAutoRenewable = true;
                Plan.ByopInternetSelectedIndex = InternetListIndex;
                Plan.ByopVoiceSelectedIndex = VoiceListIndex;
                Plan.SelectedPeriod = SelectedPeriod;
                Plan.ByopPrice = GetSelectedAllowance().Price;
                Plan.PlanSubscriptionType = OnBoardingDataManager.Instance.IsPlanPrepaid ? Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL :
                                                                               Matrixx20SubscriptionTypeEnum.POSTPAID_DIGITAL;
                OnBoardingDataManager.Instance.SelectedPlanSubscription = Subscription;
                OnBoardingDataManager.Instance.PlanIsPAYG = false;
                OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;
                // The flag is read before the navigation await, so the stack cleanup depends on
                // the state at click time.
                var isInTempFlow = OnboardingNavigationManager.Instance.IsInTemporaryFlow;
                await NavigateToNextOnBoardingBlock();
                if (isInTempFlow)
                {
                    _navigationService.RemoveViewFromStack("OBBYOPViewCreditLimitFlow");
                }
            }
        }

        public override System.Threading.Tasks.Task LoadDataAsync()
        {
            SelectedPlanType = OnBoardingDataManager.Instance.SelectedPlanType;
            CurrentNumber = OnBoardingDataManager.Instance.SelectedNumber;
            IsToHideBackButton = OnboardingNavigationManager.Instance.IsInTemporaryFlow;
            return base.LoadDataAsync();
        }
    }
}
