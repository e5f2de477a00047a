// Gift cards from the signed-in app: the gift card page (from the menu) lists the backend's gift card groups; its
// purchase history tab lists the cards bought and a card opens its details sheet. The count of purchases is worded
// for one or none (then the page offers to explore the gift cards again), and with no groups the page offers Reload.
using System.Text.Json.Nodes;
using Android.App;
using Selfcare.Droid.Activities.AfterSales;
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
