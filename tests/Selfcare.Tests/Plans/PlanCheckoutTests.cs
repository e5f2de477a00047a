// The after-sales plan checkout: a plan chosen from a line's plan change opens its checkout with the plan, its cost
// rows and total from the backend's catalogue; confirm waits for the terms, and the card payment the backend leaves
// unpaid ends in the app's failure screen. A fixed line's chosen offer opens the fixed-line checkout.
using System.Linq;
using System.Text.Json.Nodes;
using Android.App;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.Droid.Activities.Plans;
using Selfcare.Tests.AfterSales;
using Selfcare.Tests.Core013;
using Xunit;

namespace Selfcare.Tests.Plans
{
    [Collection("AndroidDevice")]
    public class PlanCheckoutTests : AfterSalesDevice
    {
        /// <summary>A fresh app's plan state: an earlier test's move to postpaid would take checkout down its path.</summary>
        public PlanCheckoutTests() => ASPlanDataManager.Clean();

        JsonArray Transactions => backend.Data("payments")["transactions"].AsArray();

        static void Checkout(int plan)
        {
            DeviceHost.Start(typeof(PlanSelectionActivity));
            DeviceHost.Tap(DeviceHost.FindView(Id("plan_selection_choose_button"), plan));
        }

        [Fact]
        public void A_chosen_plan_is_checked_out_and_its_unpaid_payment_ends_in_the_failure_screen()
        {
            Checkout(1);
            Assert.IsType<ASPlanCheckoutActivity>(DeviceHost.CurrentActivity);
            Assert.Contains("TextView #as_checkout_plan_name \"Smart 10\"", Screen);
            Assert.Contains("TextView #tv_value \"OMR 0.500\"", Screen);
            Assert.Contains("TextView #checkout_total_value \"OMR 10\"", Screen);

            DeviceHost.Tap(Id("terms_and_conditions_checkbox"));
            DeviceHost.Tap(Id("checkout_confirm_button"));
            WaitFor(() => Screen.Contains("#og_title"));
            var payment = Transactions.Last();
            Assert.Equal(("PLAN_PURCHASE", 10.0), ((string)payment["transactionType"], (double)payment["amount"]));
            Assert.Contains("WebView #oo_web_view", Screen);
            Assert.Contains("#og_title \"Something went wrong\"", Screen);
        }

        [Fact]
        public void A_move_to_postpaid_whose_deposit_is_paid_by_card_submits_its_order_as_paid()
        {
            DeviceHost.Start(typeof(ASPreToPostPlansActivity));
            DeviceHost.Tap(DeviceHost.FindView(Id("plan_selection_choose_button"), 1));
            // The backend stand-in asks no deposit; the validation the app keeps is given one.
            ASPlanDataManager.Instance.PreToPostValidateUserResponse.requirePayment = true;
            ASPlanDataManager.Instance.PreToPostValidateUserResponse.requiredPayableAmount = "5.000";
            DeviceHost.Start(typeof(ASPlanCheckoutActivity));
            DeviceHost.Tap(Id("terms_and_conditions_checkbox"));
            DeviceHost.Tap(Id("checkout_confirm_button"));

            // The payment's status, the line's plan and the order go to a backend that answers the payment settled.
            using var settled = new LocalBackend { Answer = "{\"data\":{\"status\":\"SUCCESS\",\"planDetails\":{\"serviceClassId\":4}},\"status\":\"SUCCESS\"}" };
            System.Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, settled.BaseUrl);
            WaitFor(() => settled.Requests.Any(r => r.Path.EndsWith("submitCart")));
            var order = JsonNode.Parse(settled.Requests.Last(r => r.Path.EndsWith("submitCart")).Body);
            Assert.Equal(("PAID", "9001"), ((string)order["paymentInfo"]["paymentStatus"], (string)order["transactionId"]));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(2)]
        public void Confirm_is_refused_while_the_terms_are_not_accepted(int termsTaps)
        {
            Checkout(0);
            for (int i = 0; i < termsTaps; i++) DeviceHost.Tap(Id("terms_and_conditions_checkbox"));
            var before = Transactions.Count;

            DeviceHost.Tap(Id("checkout_confirm_button"));
            Assert.Contains("OoButton #checkout_confirm_button \"Confirm order\" [disabled]", Screen);
            Assert.Equal(before, Transactions.Count);
            Assert.DoesNotContain("oo_web_view", Screen);
        }

        [Fact]
        public void A_plan_without_vat_has_only_its_cost_row()
        {
            backend.Data("plans")["catalogue"][0]["planDetails"][0]["submitCart"]["VatPrice"] = 0;
            Checkout(0);
            Assert.Contains("RecyclerView #as_checkout_plan_items [1 item]", Screen);
            Assert.Contains("TextView #tv_value \"OMR 5.000\"", Screen);
        }

        [Fact]
        public void A_fixed_lines_chosen_offer_opens_the_fixed_line_checkout()
        {
            UserManager.Instance.ActiveUser.GetSelectedNumber().ProductFamily = Selfcare.BL.Enum.ProductFamily.FIXED;
            DeviceHost.Start(typeof(ASPlanOffersActivity));
            var offers = (ASPlanOffersActivity)DeviceHost.CurrentActivity;
            offers.ViewModel.ChoosePlanAsync(offers.ViewModel.PlanCollection[1]);
            DeviceHost.RunUntilIdle();

            Assert.IsType<ASFTTHCheckoutActivity>(DeviceHost.CurrentActivity);
            Assert.Contains("TextView #as_checkout_plan_name \"Smart 10\"", Screen);
            Assert.Contains("TextView #checkout_total_value \"OMR 10.000\"", Screen);
        }
    }
}
