// The SIM replacement's identity step: once the number's codes are checked, the page lists the identity checks the
// backend offers for the flow; the scan runs the document SDK, the backend's reading of the card becomes the SIM
// replacement's customer and a free SIM gets its eSIM's QR code and its order, unpaid, with no payment; an order the
// backend refuses ends on the app's result page with nothing ordered; Theqa goes to the civil ID page; nothing chosen
// does nothing; a flow the backend offers no check for shows its refusal.
using System.IO;
using System.Text.Json.Nodes;
using Android.App;
using Android.Content;
using Java.Interop;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.Droid.Activities.AfterSales;
using Selfcare.Droid.Implementations;
using Xunit;

namespace Selfcare.Tests.AfterSales
{
    [Collection("AndroidDevice")]
    public class IdentityVerificationStepsTests : AfterSalesDevice
    {
        readonly StringWriter log = new StringWriter();

        public IdentityVerificationStepsTests() => DeviceHost.LogEcho = log;

        public override void Dispose()
        {
            DeviceHost.LogEcho = null;
            base.Dispose();
        }

        /// <summary>Chooses the line's SIM option; the codes page (no screen here) then runs its continuation, as it does
        /// once the codes are right.</summary>
        void OpenIdentitySteps()
        {
            OpenFromMenu("SIM replacement");
            DeviceHost.Tap(Id("footer_button"));
            var chooseNumber = (SimReplacementChooseNumberActivity)DeviceHost.CurrentActivity;
            chooseNumber.ViewModel.LaunchVeltezoCommand.Execute(null);
            DeviceHost.RunUntilIdle();
            Assert.IsType<IdentityVerificationStepsActivity>(DeviceHost.CurrentActivity);
        }

        JsonArray Orders => backend.Data("aftersales")["simOrders"].AsArray();
        JsonArray Esims => backend.Data("payments")["esims"].AsArray();

        void AnswerScan()
        {
            JvmStandIn.Answer("io/veltezo/sdk/core/VeltezoBuilder$Enrollment", "build", c => new Intent("io.veltezo.sdk.ENROLLMENT"));
            DeviceHost.ExternalActivity = intent => (Result.Ok, new Intent().PutExtra(BlinkScanService.ResultExtra, "signed-result"));
        }

        [Fact]
        public void The_id_scan_makes_the_card_read_the_sim_replacements_customer_and_orders_the_free_sim()
        {
            AnswerScan();
            var customer = OnBoardingDataManager.Instance.DigitalUserInformation;
            (customer._Name, customer.NationalityCode) = (null, null);
            OpenIdentitySteps();
            Assert.Contains("TextView #identity_options_title \"Choose how to prove it is you before we replace your SIM\"", Screen);

            DeviceHost.Tap(Id("identity_selection_title"));
            DeviceHost.Tap(Id("identity_choose_button"));

            Assert.Equal("io.veltezo.sdk.ENROLLMENT", Assert.Single(DeviceHost.ExternalIntents).Action);
            Assert.Equal(("Salim", "Al Harthy", "OMN"), (customer._Name.FirstName, customer._Name.LastName, customer.NationalityCode));
            var order = Assert.Single(Orders);
            Assert.Equal(("96891234567", "salim@mail.example", "PHYSICAL_SIM", "UNPAID", (string)Assert.Single(Esims)["iccid"]),
                ((string)order["msisdn"], (string)order["email"], (string)order["type"], (string)order["paymentStatus"], (string)order["iccid"]));
            Assert.Empty(backend.Data("payments")["transactions"].AsArray());
            Assert.Contains("no screen for page key GenericSuccessNewView", log.ToString());
        }

        [Fact]
        public void An_order_the_backend_refuses_ends_on_the_apps_result_with_nothing_ordered()
        {
            AnswerScan();
            OpenIdentitySteps();
            backend.Data("aftersales")["simReplacement"]["salim"].AsArray().Clear();

            DeviceHost.Tap(Id("identity_selection_title"));
            DeviceHost.Tap(Id("identity_choose_button"));

            Assert.Single(Esims);
            Assert.Empty(Orders);
            Assert.Contains("no screen for page key GenericSuccessNewView", log.ToString());
        }

        [Theory]
        [InlineData(1, true)]
        [InlineData(null, false)]
        public void Theqa_goes_to_the_civil_id_page_and_nothing_chosen_does_nothing(int? row, bool toCivilId)
        {
            OpenIdentitySteps();
            if (row != null) DeviceHost.Tap(DeviceHost.FindView(Id("identity_selection_title"), row.Value));

            DeviceHost.Tap(Id("identity_choose_button"));

            Assert.Equal(toCivilId, log.ToString().Contains("no screen for page key IdentityCivilIdView"));
            Assert.Empty((JsonArray)backend.Data("aftersales")["scanSessions"]);
            Assert.IsType<IdentityVerificationStepsActivity>(DeviceHost.CurrentActivity);
        }

        [Fact]
        public void A_flow_the_backend_offers_no_check_for_shows_its_refusal()
        {
            backend.Data("aftersales")["scanOptions"].AsObject().Remove("SIM_REPLACEMENT");
            OpenIdentitySteps();

            Assert.Contains("\"Identity checks are not offered for this request.\"", Screen);
            Assert.Contains("RecyclerView #identity_options_list [0 items]", Screen);
        }
    }
}
