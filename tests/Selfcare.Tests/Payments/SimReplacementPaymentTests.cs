// The paid SIM replacement's payment, as the codes page hands the chosen SIM to the identity step: after the scan, a
// priced SIM lists the line's saved cards in the generic payment cards sheet (after the popup the backend may flag) and
// the chosen card starts the journey's payment, which the backend leaves unpaid (the app's failed result, no eSIM, no
// order) unless the test settles it (the eSIM's QR code is generated and the paid order placed); with no saved card
// the new-card payment starts at once.
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Android.App;
using Android.Content;
using Android.Views;
using Java.Interop;
using Selfcare.Droid.Activities.AfterSales;
using Selfcare.Droid.Dialogs;
using Selfcare.Droid.Implementations;
using SelfcareBackend.Handlers;
using Xunit;

namespace Selfcare.Tests.Payments
{
    [Collection("AndroidDevice")]
    public class SimReplacementPaymentTests : DeviceTest
    {
        readonly StringWriter log = new StringWriter();

        public SimReplacementPaymentTests()
        {
            JvmStandIn.Reset();
            DeviceHost.LogEcho = log;
        }

        public override void Dispose()
        {
            DeviceHost.LogEcho = null;
            DeviceHost.ExternalActivity = null;
            base.Dispose();
        }

        JsonArray Payments => backend.Data("payments")["transactions"].AsArray();
        JsonArray Esims => backend.Data("payments")["esims"].AsArray();
        JsonArray Orders => backend.Data("aftersales")["simOrders"].AsArray();

        /// <summary>Signs in, chooses the line's SIM option and passes the identity scan on the document SDK's stand-in.</summary>
        void VerifyIdentity(string user, string password)
        {
            SignIn(user, password);
            JvmStandIn.Answer("io/veltezo/sdk/core/VeltezoBuilder$Enrollment", "build", c => new Intent("io.veltezo.sdk.ENROLLMENT"));
            DeviceHost.ExternalActivity = intent => (Result.Ok, new Intent().PutExtra(BlinkScanService.ResultExtra, "signed-result"));
            DeviceHost.Start(typeof(SimReplacementChooseNumberActivity));
            DeviceHost.Tap(Id("footer_button"));
            ((SimReplacementChooseNumberActivity)DeviceHost.CurrentActivity).ViewModel.LaunchVeltezoCommand.Execute(null);
            DeviceHost.RunUntilIdle();
            DeviceHost.Tap(Id("identity_selection_title"));
            DeviceHost.Tap(Id("identity_choose_button"));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void A_priced_sim_is_paid_with_the_chosen_saved_card_and_only_a_settled_payment_gets_the_esim(bool paid)
        {
            VerifyIdentity("maryam", "Maryam#2024");
            var screen = DeviceHost.Describe();
            Assert.Contains("Dialog Selfcare.Droid.Dialogs.GenericPaymentCardsBottomSheet", screen);
            Assert.Contains("TextView #generic_payment_amount \"2.000 OMR\"", screen);
            Assert.Contains("TextView #row_title \"**** 0002\"", screen);
            Assert.Contains("TextView #row_title \"**** 0007\"", screen);

            DeviceHost.Tap((View)DeviceHost.FindView(Id("row_radio_button"), 1).Parent);
            DeviceHost.Tap(Id("generic_payment_proceed_button"));

            var payment = Assert.Single(Payments);
            Assert.Equal(("ESIM_REPLACEMENT", "tok-2002", 2.0), ((string)payment["transactionType"], (string)payment["token"], (double)payment["amount"]));
            Assert.Contains($"WebView #oo_web_view [{backend.Url}pay/{payment["id"]}]", DeviceHost.Describe());
            if (paid) backend.SetPaymentPaid((int)payment["id"]);

            WaitFor(() => log.ToString().Contains("GenericSuccessNewView"), 150);
            Assert.Contains("no screen for page key GenericSuccessNewView", log.ToString());
            if (paid)
            {
                var order = Orders.Single();
                Assert.Equal(("96892345678", "maryam@mail.example", "ESIM", "PAID", payment["id"].ToString(), (string)Esims.Single()["iccid"]),
                    ((string)order["msisdn"], (string)order["email"], (string)order["type"], (string)order["paymentStatus"], (string)order["transactionId"], (string)order["iccid"]));
            }
            else Assert.Empty(Esims.Concat(Orders));
        }

        [Fact]
        public void With_no_saved_card_the_new_card_payment_starts_without_the_sheet()
        {
            backend.Data("payments")["savedCards"].AsObject().Remove("96892345678");
            VerifyIdentity("maryam", "Maryam#2024");

            Assert.DoesNotContain(DeviceHost.Dialogs, d => d.GetType().Name.Contains(nameof(GenericPaymentCardsBottomSheet)));
            Assert.Equal(" ", (string)Assert.Single(Payments)["token"]);
            Assert.Contains("OoWebDialog", DeviceHost.Describe());
        }

        [Fact]
        public void A_popup_the_backend_flags_comes_before_the_saved_cards()
        {
            backend.Data("payments")["cardSheet"]["popupFlag"] = true;
            VerifyIdentity("maryam", "Maryam#2024");
            Assert.Contains("OoFormattedTextView #og_title \"Pay with a saved card\"", DeviceHost.Describe());
            Assert.DoesNotContain("GenericPaymentCardsBottomSheet", DeviceHost.Describe());

            DeviceHost.Tap(Id("og_primary_button"));

            Assert.Contains("TextView #row_title \"**** 0002\"", DeviceHost.Describe());
            Assert.Empty(Payments);
        }
    }
}
