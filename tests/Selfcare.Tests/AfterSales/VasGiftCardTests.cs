// Gift cards from the signed-in app: the gift card page (from the menu) lists the backend's gift card groups; its
// purchase history tab lists the cards bought and a card opens its details sheet. The count of purchases is worded
// for one or none (then the page offers to explore the gift cards again), and with no groups the page offers Reload.
// A group's card the balance covers asks for the line's PIN (its page has no screen here, so the test hands the PIN to
// the page's view model) and, bought with it, joins the purchase history; one over the balance
// is paid by card in the saved-cards sheet: the backend's unpaid payment buys nothing, a settled one buys the card.
using System.IO;
using System.Text.Json.Nodes;
using Android.App;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.Droid.Activities.AfterSales;
using Selfcare.PCL;
using Selfcare.PCL.ViewModels.AfterSales;
using SelfcareBackend.Handlers;
using Xunit;

namespace Selfcare.Tests.AfterSales
{
    [Collection("AndroidDevice")]
    public class VasGiftCardTests : AfterSalesDevice
    {
        [Fact]
        public void The_gift_card_page_lists_the_groups_and_a_bought_card_opens_its_details()
        {
            OpenFromMenu("Gift cards");
            Assert.IsType<VASGiftCardActivity>(DeviceHost.CurrentActivity);
            Assert.Contains("TextView #row_title \"Gaming\"", Screen);

            DeviceHost.Tap(Id("gift_card_history_tab_button"));
            Assert.Contains("TextView #gift_card_history_count \"2 purchases\"", Screen);
            DeviceHost.Tap(DeviceHost.FindView(Id("row_title"), 0));

            Assert.Contains("TextView #ActiviationCodeValue \"AP10-7Q2K-93XL\"", Screen);
            Assert.Contains("TextView #RegionValue \"Oman\"", Screen);
        }

        [Theory]
        [InlineData(1, "1 purchase", false)]
        [InlineData(0, "0 purchase", true)]
        public void The_purchase_count_is_worded_for_one_or_none_and_none_offers_the_gift_cards_again(int bought, string count, bool none)
        {
            var cards = backend.Data("aftersales")["giftCards"]["salim"].AsArray();
            while (cards.Count > bought) cards.RemoveAt(cards.Count - 1);
            OpenFromMenu("Gift cards");

            DeviceHost.Tap(Id("gift_card_history_tab_button"));

            Assert.Contains($"TextView #gift_card_history_count \"{count}\"", Screen);
            Assert.Equal(none, Screen.Contains("Button #gift_card_no_data_button \"Explore gift cards\""));
            if (!none) return;
            DeviceHost.Tap(Id("gift_card_no_data_button"));
            Assert.Contains("Button #gift_card_no_data_button \"Reload\" [gone]", Screen);
            Assert.Contains("TextView #row_title \"App stores\"", Screen);
        }

        [Fact]
        public void On_a_device_in_Oman_the_purchase_history_is_asked_from_the_current_moment()
        {
            System.Environment.SetEnvironmentVariable("TZ", "Asia/Muscat");
            System.TimeZoneInfo.ClearCachedData();
            try
            {
                OpenFromMenu("Gift cards");
                DeviceHost.Tap(Id("gift_card_history_tab_button"));

                long from = long.Parse(SimpleIoc.Default.GetInstance<VASGiftCardViewModel>().FromDateTimeStamp);
                Assert.InRange(System.DateTimeOffset.UtcNow.ToUnixTimeSeconds() - from, 0, 60);
            }
            finally
            {
                System.Environment.SetEnvironmentVariable("TZ", null);
                System.TimeZoneInfo.ClearCachedData();
            }
        }

        JsonArray Bought => backend.Data("aftersales")["giftCards"]["salim"].AsArray();

        void ChooseCard(int card)
        {
            OpenFromMenu("Gift cards");
            DeviceHost.Select(Id("vas_entertainment_recyclerview"), 0);
            DeviceHost.Select(Id("vas_gift_card_details_recyclerview"), card);
            DeviceHost.Tap(Id("vas_gift_card_details_buy_button"));
        }

        [Fact]
        public void A_card_the_balance_covers_asks_for_the_pin_which_buys_it_and_lists_it_in_the_purchase_history()
        {
            var log = new StringWriter();
            DeviceHost.LogEcho = log;
            ChooseCard(0);
            Assert.Contains("no screen for page key GiftCardVerifyOTP", log.ToString());
            Assert.Equal("611", (string)backend.Data("aftersales")["giftCardPinRequests"]["96891234567"]);

            // The PIN page has no screen here: its view model, handed the chosen card, takes the PIN typed to its last digit.
            var card = SimpleIoc.Default.GetInstance<VASGiftCardDetailsViewModel>().SelectedService;
            DeviceHost.Run(() => { var pin = SimpleIoc.Default.GetInstance<GiftCardVerifyOTPViewModel>(); pin.VASService = card; pin.PinText = "135790"; });
            DeviceHost.LogEcho = null;

            Assert.Contains("no screen for page key GenericSuccessView", log.ToString());
            Assert.Equal("2.750", (string)backend.Data("start")["subscribers"][0]["balance"]);
            DeviceHost.Back();
            DeviceHost.Tap(Id("gift_card_history_tab_button"));
            Assert.Contains("TextView #gift_card_history_count \"3 purchases\"", Screen);
            Assert.Contains("TextView #row_title \"App Store OMR 2\"", Screen);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void A_card_over_the_balance_is_paid_by_card_and_only_a_settled_payment_buys_it(bool paid)
        {
            var log = new StringWriter();
            DeviceHost.LogEcho = log;
            ChooseCard(1);
            Assert.Contains("TextView #generic_payment_amount \"10.000 OMR\"", Screen);
            DeviceHost.Tap(Id("generic_payment_proceed_button"));

            var payment = Assert.Single(backend.Data("payments")["transactions"].AsArray());
            Assert.Equal(("GIFTCARD_PREPAID_TRANSACTION", "tok-1001", 10.0), ((string)payment["transactionType"], (string)payment["token"], (double)payment["amount"]));
            if (paid) backend.SetPaymentPaid((int)payment["id"]);
            WaitFor(() => log.ToString().Contains("GenericSuccessNewView"));
            DeviceHost.LogEcho = null;
            Assert.Contains("no screen for page key GenericSuccessNewView", log.ToString());
            Assert.Equal(paid ? 3 : 2, Bought.Count);
            Assert.Equal("4.750", (string)backend.Data("start")["subscribers"][0]["balance"]);
        }

        [Fact]
        public void With_no_gift_card_groups_the_page_offers_reload_which_lists_them_once_there()
        {
            var groups = backend.Data("aftersales")["vasGroups"]["GIFTCARD"];
            backend.Data("aftersales")["vasGroups"]["GIFTCARD"] = new JsonArray();
            OpenFromMenu("Gift cards");
            Assert.Contains("TextView #gift_card_no_data_title \"No gift cards found\"", Screen);

            backend.Data("aftersales")["vasGroups"]["GIFTCARD"] = groups;
            DeviceHost.Tap(Id("gift_card_no_data_button"));

            Assert.Contains("TextView #row_title \"App stores\"", Screen);
            Assert.Contains("TextView #gift_card_no_data_title \"No gift cards found\" [gone]", Screen);
        }
    }
}
