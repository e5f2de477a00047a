// The payment jobs as a signed-in subscriber runs them on the device against the backend stand-in: credit transfer
// at home and abroad (the sender's balance changes in the backend), the quick payment's number check, a card
// payment that the backend leaves unpaid (or a test settles as paid), direct debit cards and the payment history.
using System.Linq;
using Android.App;
using Android.Content;
using Newtonsoft.Json;
using Selfcare.Droid;
using Selfcare.Droid.Activities.AfterSales;
using Selfcare.Droid.Sections.Common.DirectDebit;
using Selfcare.Droid.Sections.Invoices;
using Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts;
using SelfcareBackend.Handlers;
using Xunit;

namespace Selfcare.Tests.Payments
{
    [Collection("AndroidDevice")]
    public class PaymentJobsTests : DeviceTest
    {
        public PaymentJobsTests() => SignIn();

        string Balance => (string)backend.Data("start")["subscribers"][0]["balance"];

        /// <summary>Waits for the payment status poll (it asks after five seconds) and runs what it posted.</summary>
        static string ScreenAfterPoll()
        {
            WaitFor(() => DeviceHost.Describe().Contains("feedback_title"));
            return DeviceHost.Describe();
        }

        void TransferLocally(string number, string amount, string pin)
        {
            DeviceHost.Start<LocalCreditTransferActivity>();
            DeviceHost.TypeText(Id("credit_transfer_phone_number"), number);
            DeviceHost.TypeText(Id("credit_transfer_amount"), amount);
            DeviceHost.Tap(Id("credit_transfer_button"));
            if (pin == null) return;
            DeviceHost.TypeText(Id("pin_code_value"), pin);
            DeviceHost.Tap(Id("pin_code_confirm_button"));
        }

        [Fact]
        public void A_local_credit_transfer_takes_the_amount_off_the_senders_balance()
        {
            TransferLocally("92345678", "1.250", "1234");
            Assert.Contains("Your credit was transferred successfully.", DeviceHost.Describe());
            Assert.Equal("3.500", Balance);
            Assert.Equal("13.550", (string)backend.Data("start")["subscribers"][1]["balance"]);

            DeviceHost.Start<LocalCreditTransferActivity>();
            Assert.Contains("Available credit: 3.5 OMR", DeviceHost.Describe());
        }

        [Theory]
        [InlineData("123", "1", null, "Enter a valid number")]
        [InlineData("92345678", "", null, "Enter a valid amount")]
        [InlineData("92345678", "0", null, "Enter a valid amount")]
        [InlineData("92345678", "1", "0000", "The transfer PIN you entered is incorrect.")]
        [InlineData("92345678", "0.2", "1234", "The smallest amount you can transfer is OMR 0.500.")]
        [InlineData("92345678", "5.5", "1234", "The largest amount you can transfer is OMR 5.000.")]
        [InlineData("91234567", "1", "1234", "You cannot transfer credit to your own number.")]
        [InlineData("95555555", "1", "1234", "The number 95555555 is not registered with us.")]
        public void A_local_transfer_the_app_or_the_backend_refuses_leaves_the_balance(string number, string amount, string pin, string message)
        {
            TransferLocally(number, amount, pin);
            Assert.Contains(message, DeviceHost.Describe());
            Assert.Equal("4.750", Balance);
        }

        [Fact]
        public void A_transfer_above_the_balance_is_refused()
        {
            backend.Data("start")["subscribers"][0]["balance"] = "0.900";
            TransferLocally("92345678", "1", "1234");
            Assert.Contains("Your balance is not enough for this transfer.", DeviceHost.Describe());
            Assert.Equal("0.900", Balance);
        }

        [Theory]
        [InlineData("919876543210", "India", "Your credit was transferred successfully.", "2.250")]
        [InlineData("639171234567", "Philippines", "PIN code:", "2.550")]
        public void An_international_transfer_sends_the_chosen_offer_and_charges_its_price(string number, string country, string result, string balance)
        {
            DeviceHost.Start<InternationalCreditTransferActivity>();
            DeviceHost.TypeText(Id("phone_number"), number);
            DeviceHost.Run(() => DeviceHost.FindView(Id("destination_spinner")).RequestFocus());
            Assert.Contains($"TextView #country_value \"{country}\"", DeviceHost.Describe());
            DeviceHost.Tap(Id("destination_spinner"));
            DeviceHost.Tap(Id("amount_value"));
            DeviceHost.Tap(Id("credit_transfer_proceed_button"));
            DeviceHost.TypeText(Id("pin_code_value"), "1234");
            DeviceHost.Tap(Id("pin_code_confirm_button"));

            Assert.Contains(result, DeviceHost.Describe());
            Assert.Equal(balance, Balance);
        }

        [Fact]
        public void An_offer_chosen_for_one_destination_is_dropped_when_another_destination_is_looked_up()
        {
            DeviceHost.Start<InternationalCreditTransferActivity>();
            DeviceHost.TypeText(Id("phone_number"), "919876543210");
            DeviceHost.Run(() => DeviceHost.FindView(Id("destination_spinner")).RequestFocus());
            DeviceHost.Tap(Id("destination_spinner"));
            DeviceHost.Tap(Id("amount_value"));
            DeviceHost.TypeText(Id("phone_number"), "639171234567");
            DeviceHost.Run(() => DeviceHost.FindView(Id("destination_spinner")).RequestFocus());
            Assert.Contains("TextView #country_value \"Philippines\"", DeviceHost.Describe());

            DeviceHost.Tap(Id("credit_transfer_proceed_button"));

            Assert.DoesNotContain("pin_code_value", DeviceHost.Describe());
        }

        [Fact]
        public void An_international_number_that_is_too_short_is_not_looked_up_and_its_error_goes_once_a_valid_one_is_typed()
        {
            DeviceHost.Start<InternationalCreditTransferActivity>();
            DeviceHost.TypeText(Id("phone_number"), "9198");
            DeviceHost.Run(() => DeviceHost.FindView(Id("destination_spinner")).RequestFocus());
            var screen = DeviceHost.Describe();
            Assert.Contains("LinearLayout #country_operator_section [gone]", screen);
            Assert.Equal("Enter a valid number", ((Android.Widget.TextView)DeviceHost.FindView(Id("phone_number"))).Error);
            DeviceHost.TypeText(Id("phone_number"), "919876543210");
            Assert.Null(((Android.Widget.TextView)DeviceHost.FindView(Id("phone_number"))).Error);
        }

        [Theory]
        [InlineData("123", "#quick_payment_number \"123\" (error \"Enter a valid Cymevik mobile number.\")")]
        [InlineData("95555555", "The number 95555555 is not registered with us.")]
        public void The_quick_payment_checks_the_number_before_and_at_the_backend(string number, string message)
        {
            DeviceHost.Start<QuickPaymentBalanceActivity>();
            DeviceHost.TypeText(Id("quick_payment_number"), number);
            DeviceHost.Tap(Id("quick_payment_proceed_button"));
            Assert.Contains(message, DeviceHost.Describe());
            Assert.IsType<QuickPaymentBalanceActivity>(DeviceHost.CurrentActivity);
        }

        [Theory]
        [InlineData(false, "Payment failed")]
        [InlineData(true, "Payment successful")]
        public void A_card_payment_is_unpaid_unless_the_test_settles_it(bool paid, string outcome)
        {
            DeviceHost.Start(typeof(CreditCardActivity), null);
            if (paid) backend.SetPaymentPaid(9001);
            Assert.Contains(outcome, ScreenAfterPoll());
        }

        [Fact]
        public void A_recharge_of_another_number_that_earned_a_gift_says_the_gift_was_added()
        {
            var outcome = new SuccessCallbackModel { Title = "Recharge done", IsSuccess = true, Msisdn = "96892345678", IsGiftAvailable = true };
            DeviceHost.Start(typeof(RechargeSuccessActivity), new Intent().PutExtra(RechargeSuccessActivity.RECHARGE_CALLBACK_MODEL, JsonConvert.SerializeObject(outcome)));
            Assert.Contains("TextView #recharge_success_gift_description \"Your gift has been added to your account.\"", DeviceHost.Describe());
        }

        [Fact]
        public void Direct_debit_lists_the_cards_removes_one_and_adding_one_goes_through_the_card_page_to_its_result()
        {
            DeviceHost.Start<DirectDebitActivity>();
            var screen = DeviceHost.Describe();
            Assert.Contains("Direct debit is on", screen);
            Assert.Contains("•••• •••• •••• 1111", screen);
            Assert.Contains("•••• •••• •••• 0004", screen);

            DeviceHost.Tap(Id("btn_delete_card"));
            DeviceHost.Tap(Id("primary_button"));
            Assert.Contains("The card was removed from direct debit.", DeviceHost.Describe());
            DeviceHost.Tap(Id("primary_button"));

            screen = DeviceHost.Describe();
            Assert.DoesNotContain("1111", screen);
            Assert.Contains("•••• •••• •••• 0004", screen);
            Assert.Single(backend.Data("payments")["directDebit"]["96891234567"]["cards"].AsArray());

            DeviceHost.Tap(Id("text_add_card"));
            Assert.Contains("Payment failed", ScreenAfterPoll());
        }

        [Fact]
        public void A_direct_debit_card_payment_still_pending_is_asked_again_until_it_is_settled()
        {
            DeviceHost.Start<DirectDebitActivity>();
            DeviceHost.Tap(Id("text_add_card"));
            var payment = backend.Data("payments")["transactions"].AsArray().Last();
            payment["status"] = "PENDING";

            WaitFor(() => DeviceHost.Describe().Contains("feedback_title"), 70);
            Assert.DoesNotContain("feedback_title", DeviceHost.Describe());
            backend.SetPaymentPaid((int)payment["id"]);
            Assert.Contains("Payment successful", ScreenAfterPoll());
        }

        [Fact]
        public void The_payment_history_lists_the_numbers_payments()
        {
            DeviceHost.Start<InvoicesActivity>();
            var screen = DeviceHost.Describe();
            Assert.Contains("\"5.000\"", screen);
            Assert.Contains("TextView #payment_method \"Voucher\"", screen);
            Assert.Contains("TextView #payment_status \"SUCCESS\"", screen);
            Assert.Contains("\"10-2026\"", screen);
        }
    }
}
