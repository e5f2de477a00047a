// The paid SIM replacement's payment, as the identity step joins it: after the scan, a priced SIM lists the line's
// saved cards in the generic payment cards sheet (after the popup the backend may flag) and the chosen card starts the
// journey's payment, which the backend leaves unpaid (the app's failed result) unless the test settles it (the eSIM's
// QR code is then generated); with no saved card the new-card payment starts at once; a free SIM goes to the QR code.
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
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

        /// <summary>Signs in, chooses the line's SIM option and passes the identity scan on the document SDK's stand-in.</summary>
        void VerifyIdentity(string user, string password)
        {
            SignIn(user, password);
            JvmStandIn.Answer("io/veltezo/sdk/core/VeltezoBuilder$Enrollment", "build", c => new Intent("io.veltezo.sdk.ENROLLMENT"));
            DeviceHost.ExternalActivity = intent => (Result.Ok, new Intent().PutExtra(BlinkScanService.ResultExtra, "signed-result"));
            DeviceHost.Start(typeof(SimReplacementChooseNumberActivity));
            DeviceHost.Tap(Id("footer_button"));
            DeviceHost.Start(typeof(SimReplacementIdentityVerificationActivity));
            DeviceHost.Tap(Id("footer_button"));
        }

        /// <summary>Lets the payment status poll (it asks after five seconds) and what follows it run.</summary>
        void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 150 && !done(); i++)
            {
                Thread.Sleep(100);
                DeviceHost.RunUntilIdle();
            }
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

            WaitFor(() => log.ToString().Contains("GenericSuccessNewView") || Esims.Count > 0);
            if (paid) Assert.Equal(("96892345678", "maryam@mail.example"), ((string)Esims.Single()["msisdn"], (string)Esims.Single()["email"]));
            else
            {
                Assert.Empty(Esims);
                Assert.Contains("no screen for page key GenericSuccessNewView", log.ToString());
            }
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

        [Fact]
        public void A_free_sim_goes_to_the_qr_code_without_a_payment()
        {
            VerifyIdentity("salim", "Salim#2024");

            Assert.Empty(Payments);
            Assert.Equal("salim@mail.example", (string)Esims.Single()["email"]);
        }
    }
}
