// The shop's priced offer on a prepaid line: YES lists the line's saved cards in the generic payment cards sheet, the
// chosen card starts the offer's payment, which the backend stand-in leaves unpaid (the app's failed result).
using System.IO;
using System.Text.Json.Nodes;
using Android.App;
using Xunit;

namespace Selfcare.Tests.Payments
{
    [Collection("AndroidDevice")]
    public class ShopPaymentTests : DeviceTest
    {
        readonly StringWriter log = new StringWriter();

        public ShopPaymentTests() => DeviceHost.LogEcho = log;

        public override void Dispose()
        {
            DeviceHost.LogEcho = null;
            base.Dispose();
        }

        [Fact]
        public void A_priced_offer_is_paid_with_a_saved_card_and_the_unpaid_payment_ends_on_the_failed_result()
        {
            SignIn();
            DeviceHost.Select(Id("activity_base_side_menu_list"), 3);
            DeviceHost.Tap(Id("all_in_one_shop_category_image"));
            DeviceHost.Tap(Id("og_primary_button"));
            var screen = DeviceHost.Describe();
            Assert.Contains("Dialog Selfcare.Droid.Dialogs.GenericPaymentCardsBottomSheet", screen);
            Assert.Contains("TextView #generic_payment_amount \"3.000 OMR\"", screen);
            Assert.Contains("TextView #row_title \"**** 1111\"", screen);

            DeviceHost.Tap(Id("generic_payment_proceed_button"));

            var payment = Assert.Single(backend.Data("payments")["transactions"].AsArray());
            Assert.Equal(("ADDON_PURCHASE", "tok-1001", 3.0), ((string)payment["transactionType"], (string)payment["token"], (double)payment["amount"]));
            WaitFor(() => log.ToString().Contains("GenericSuccessNewView"));
            Assert.Contains("no screen for page key GenericSuccessNewView", log.ToString());
        }
    }
}
