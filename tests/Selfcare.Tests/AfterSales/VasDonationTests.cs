// Donations from the signed-in app: a donation the balance covers is confirmed and subscribed (the backend then lists
// it as held); one above the balance leads to the card screen for the shortfall; an amount that is not a positive
// number is refused in the sheet.
using Android.App;
using Selfcare.Droid.Sections.Invoices;
using Selfcare.Droid.Activities.AfterSales;
using Xunit;

namespace Selfcare.Tests.AfterSales
{
    [Collection("AndroidDevice")]
    public class VasDonationTests : AfterSalesDevice
    {
        void Donate(string amount)
        {
            OpenFromMenu("Donations");
            DeviceHost.Tap(Id("row_button"));
            DeviceHost.TypeText(Id("vas_sub_amount"), amount);
            DeviceHost.Tap(Id("vas_sub_donate_button"));
        }

        [Fact]
        public void A_donation_the_balance_covers_is_confirmed_and_subscribed()
        {
            Donate("2");
            Assert.Contains("Donate 2 OMR to Red Crescent?", Screen);

            DeviceHost.Tap(Id("vas_confirmation_proceed_button"));
            Assert.Contains("TextView #vas_success_description \"You are subscribed to Red Crescent (2 OMR).\"", Screen);

            DeviceHost.Start(typeof(VASDonationActivity));
            DeviceHost.Tap(Id("row_button"));
            Assert.Contains("#vas_sub_unsubscribe_button", Screen);
        }

        [Fact]
        public void A_donation_above_the_balance_leads_to_the_card_screen_for_the_shortfall()
        {
            Donate("10");
            DeviceHost.Tap(Id("vas_confirmation_proceed_button"));

            var card = Assert.IsType<CreditCardActivity>(DeviceHost.CurrentActivity);
            Assert.Equal(5.25, card.Intent.GetDoubleExtra("AMOUNT_KEY", 0), 3);
        }

        [Theory]
        [InlineData("")]
        [InlineData("0")]
        [InlineData("abc")]
        public void An_amount_that_is_not_a_positive_number_is_refused(string amount)
        {
            Donate(amount);
            Assert.IsType<VASDonationActivity>(DeviceHost.CurrentActivity);
            Assert.DoesNotContain("VASConfirmatioPopup", Screen);
            Assert.Contains("VASDonationSubFragment", Screen);
        }
    }
}
