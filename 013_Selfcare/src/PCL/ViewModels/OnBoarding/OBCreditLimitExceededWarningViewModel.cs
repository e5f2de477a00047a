/*
 * Onboarding version of the credit-limit warning screen. It loads the base view model from
 * OnBoardingDataManager's credit-limit data, decides which buttons are visible, and sets where
 * each button leads. Each of the three click handlers removes the warning view from the navigation
 * stack.
 */
using System.Threading.Tasks;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    public class OBCreditLimitExceededWarningViewModel : BaseCreditLimitExceededWarningViewModel
    {
        public OBCreditLimitExceededWarningViewModel()
        {
            BackgroundColor = "#F9F9F9";
        }

        public override void Clean(string key)
        {
            base.Clean(key);
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            
            SetCreditLimitValues(OnBoardingDataManager.Instance.CreditLimitData);
        }

        /// <summary>
        /// The addons button shows only when at least one addon is selected; a null list counts as
        /// none.
        /// </summary>
        protected override bool IsAddOnsButtonVisible()
        {
            return OnBoardingDataManager.Instance.SelectedAddons != null && OnBoardingDataManager.Instance.SelectedAddons.Count > 0;
        }
        protected override bool IsPlanButtonVisible()
        {
            return true;
        }
        /// <summary>
        /// The deposit is saved and the credit-limit flow flag is cleared before navigating to the
        /// page key the navigation manager holds for the step after this one.
        /// </summary>
        protected override void GoToCheckOutClick()
        {
            IsLoading = true;
            OnBoardingDataManager.Instance.CreditLimitData.SecurityDepositValue = GetSecurityDepositAsDouble();
            OnboardingNavigationManager.Instance.IsInCreditLimitFlow = false;
            _navigationService.RemoveViewFromStack("OBCreditLimitExceededWarningView");
            NavigateTo(OnboardingNavigationManager.Instance.AfterCreditLimitPageKey, NavigationStackMode.NORMAL);
        }
        
        /// <summary>
        /// Unlike checkout, this handler and the addons handler navigate first and remove the
        /// warning view afterwards.
        /// </summary>
        protected override void GoToCustomizePlanClick()
        {
            IsLoading = true;
            NavigateTo("OBRecommendedPlansViewCreditLimitFlow", NavigationStackMode.NORMAL);
            _navigationService.RemoveViewFromStack("OBCreditLimitExceededWarningView");
        }

        protected override void GoToReviewAddonsClick()
        {
            IsLoading = true;
            NavigateTo("OBSelectAddonsViewCreditLimitFlow", NavigationStackMode.NORMAL);
            _navigationService.RemoveViewFromStack("OBCreditLimitExceededWarningView");
        }
    }
}
