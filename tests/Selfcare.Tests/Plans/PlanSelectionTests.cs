// The plan lists from the signed-in app: number portability's SIM choice leads to the plans of the chosen service (one
// tab per category when there are several), a plan's details open its sections, a chosen plan is kept for the
// operator step; a plan change lists the line's plans, and a backend without plans shows its message; a prepaid number's
// move to postpaid is validated and sent its code, or refused with the backend's reason.
using System.Text.Json.Nodes;
using Android.App;
using Selfcare.Droid.Activities.Plans;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.Tests.AfterSales;
using Xunit;

namespace Selfcare.Tests.Plans
{
    [Collection("AndroidDevice")]
    public class PlanSelectionTests : AfterSalesDevice
    {
        void ChooseSimOfService(int service)
        {
            OpenFromMenu("Bring your number");
            DeviceHost.Select(Id("mnp_choose_product_recyclerview"), service);
            DeviceHost.Tap(Id("generic_footer_button"));
            DeviceHost.Select(Id("mnp_choose_sim_recyclerview"), 0);
        }

        [Fact]
        public void The_sim_choice_leads_to_the_services_plans_and_a_chosen_plan_is_kept_for_the_operator_step()
        {
            ChooseSimOfService(1);
            Assert.IsType<PlanSelectionActivity>(DeviceHost.CurrentActivity);
            Assert.Contains("TextView #plan_selection_name \"Monthly 15\"", Screen);
            Assert.Contains("TextView #package_title \"Unlimited minutes\"", Screen);

            DeviceHost.Tap(DeviceHost.FindView(Id("plan_selection_choose_button"), 1));
            Assert.Equal("4102", OnBoardingDataManager.Instance.SelectedPlanSpecification.planId);
        }

        [Theory]
        [InlineData(0, true, "Data 20")]
        [InlineData(1, false, "Monthly 25")]
        public void Several_categories_get_a_tab_each_and_the_last_tab_lists_its_plans(int service, bool tabs, string lastPlan)
        {
            ChooseSimOfService(service);
            Assert.Equal(tabs, Screen.Contains("TextView #plan_selection_tab"));
            if (tabs) DeviceHost.Tap(DeviceHost.FindView(Id("plan_selection_tab"), 1));
            Assert.Contains($"TextView #plan_selection_name \"{lastPlan}\"", Screen);
        }

        [Fact]
        public void Details_show_the_plans_sections()
        {
            ChooseSimOfService(0);
            DeviceHost.Tap(DeviceHost.FindView(Id("plan_selection_details_button"), 1));

            Assert.IsType<PlanSelectionDetailsActivity>(DeviceHost.CurrentActivity);
            Assert.Contains("TextView #plan_selection_section_title \"Calls\"", Screen);
            Assert.Contains("TextView #package_title \"600 minutes\"", Screen);
        }

        [Fact]
        public void A_plan_change_lists_the_lines_plans_or_the_backends_message_when_there_are_none()
        {
            DeviceHost.Start(typeof(PlanSelectionActivity));
            Assert.Contains("TextView #plan_selection_name \"Smart 5\"", Screen);

            backend.Data("plans")["catalogue"] = new JsonArray();
            DeviceHost.Back();
            DeviceHost.Start(typeof(PlanSelectionActivity));
            Assert.Contains("\"No plans are offered for this line at the moment.\"", Screen);
        }

        [Fact]
        public void A_prepaid_number_moving_to_postpaid_is_validated_and_sent_its_code()
        {
            DeviceHost.Start(typeof(ASPreToPostPlansActivity));
            Assert.Contains("Spinner #preToPostChooseNumberSpinner [1 item]", Screen);
            Assert.Contains("TextView #plan_selection_name \"Monthly 25\"", Screen);

            DeviceHost.Tap(DeviceHost.FindView(Id("plan_selection_choose_button"), 1));
            Assert.Equal("96891234567", ASPlanDataManager.Instance.PreToPostMsisdn);
            Assert.True(ASPlanDataManager.Instance.PreToPostValidateUserResponse.validationStatus);
        }

        [Theory]
        [InlineData("subscriber", "Only a prepaid number can move to postpaid.")]
        [InlineData("plan", "This plan is not offered for moving to postpaid.")]
        public void A_move_the_backend_refuses_shows_why(string change, string message)
        {
            DeviceHost.Start(typeof(ASPreToPostPlansActivity));
            if (change == "subscriber") backend.Data("start")["subscribers"][0]["subscriptionType"] = "POSTPAID";
            else backend.Data("plans")["catalogue"][2]["planDetails"][1]["planId"] = "4199";

            DeviceHost.Tap(DeviceHost.FindView(Id("plan_selection_choose_button"), 1));
            Assert.Contains($"#og_title \"{message}\"", Screen);
        }
    }
}
