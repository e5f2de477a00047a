// The plan lists on the plans-list base: a signed-in line's plan offers from the backend (the popular one marked, Know
// More opening the plan's page) and a new line's recommended plans with their important information.
using Android.App;
using Selfcare.Droid.Activities.Plans;
using Selfcare.Tests.AfterSales;
using Xunit;

namespace Selfcare.Tests.Plans
{
    [Collection("AndroidDevice")]
    public class PlanOffersTests : AfterSalesDevice
    {
        [Fact]
        public void A_lines_plan_offers_are_listed_and_know_more_opens_the_plans_page()
        {
            DeviceHost.Start(typeof(ASPlanOffersActivity));
            Assert.Contains("TextView #plan_name_label \"Smart 5\"", Screen);
            Assert.Contains("#b2b_offer_ribbon [image @drawable/banner_popular_en]", Screen);
            Assert.DoesNotContain("Monthly 15", Screen);

            DeviceHost.Tap(DeviceHost.FindView(Id("view_detail"), 1));
            Assert.Contains("OoWebDialog", Screen);
        }

        [Fact]
        public void Recommended_plans_show_the_important_information()
        {
            DeviceHost.Start(typeof(OBRecommendedPlansActivity));
            Assert.Contains("TextView #base_toolbar_title \"Recommended plans\"", Screen);
            Assert.Contains("#important_info_label_2 \"* Outside your allowance, pay as you go rates apply.\"", Screen);
        }
    }
}
