/*
 * Lists the plans a chosen subscription can move to. It reuses the two-tab listing from
 * BaseShowAllPlansViewModel but takes both lists from B2BChangeBasePlanServiceManager. The
 * subscription's number arrives in two ways: as the navigation parameter sent by
 * ChangePlanChooseNumberViewModel, and as the manager's SelectedMsIsdn.
 */
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.Extensions;
using System.Threading.Tasks;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{

    public class ChangePlanAvailblePlansViewModel : BaseShowAllPlansViewModel
    {
        public ChangePlanAvailblePlansViewModel() : base()
        {
            ShowCreatePlan = false;

            // A plan picked through the base CreatePlanCommand opens ChangePlanSelectedView.
            NextPageName = "ChangePlanSelectedView";
            ShoppingViewModelName = "ChangePlanSummaryView";

            IsToHideBackButton = false;
            IsToHideMenuButton = true;
            IsToHideCloseButton = true;
            IsToHideCartButton = true;
            IsToHideHelpButton = false;
            IsToHideChatButton = true;

        }

        protected override async Task LoadPostPlans()
        {
            // The titles and tab labels are set inside the load hook, so they are refreshed on
            // every load.
            TitleView = _languageManager.Language.Title.ChooseAPlan;
            StandardPlanButtonLabel = _languageManager.Language.Label.StandardPlansLabel;
            SavedPlanButtonLabel = _languageManager.Language.Label.SavedPlansLabel;


            // NavigationParams holds the number that ChangePlanChooseNumberViewModel's change-plan
            // command passes when it navigates here.
            var plans = await B2BChangeBasePlanServiceManager.GetAvailableTemplates(NavigationParams.ToString());
            Plans = new FastObservableCollection<PlanViewModel>(plans);
        }

        protected override async Task LoadSavedPlans()
        {
            var plans = await B2BChangeBasePlanServiceManager.GetSavedPlansByMSISDN(B2BChangeBasePlanServiceManager.SelectedMsIsdn);
            SavedPlans = new FastObservableCollection<PlanViewModel>(plans);
        }
    }
}
