// Special offers: the list of the offers the backend sent to the line (My account in the side menu), whose chosen offer's
// details activate it and OK returns to the list; the details opened by their page key with an offer, as the list
// does: its texts in the app's language, and activating it subscribes through the backend (paid from the balance) or
// shows the refusal. The page's benefits tab lists the line's benefits, and a gift card one opens the gift cards page
// with that gift.
using Android.App;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.BL.Models;
using Selfcare.Droid.Activities.AfterSales;
using Selfcare.PCL.XamarinUtils.Interfaces;
using Selfcare.Utils;
using Xunit;

namespace Selfcare.Tests.AfterSales
{
    [Collection("AndroidDevice")]
    public class SpecialOfferTests : AfterSalesDevice
    {
        void Open(long planId, string name, double price) => DeviceHost.Run(() =>
            SimpleIoc.Default.GetInstance<IMyNavigationService>().NavigateTo("SpecialOfferDetailsView", new OneInboxPromotion
            {
                Id = planId, Short_message = name, Message = "Valid for 7 days.", Message_lang = "English (UK)", Price = price, Expiry_time = "31/12/2026",
            }));

        [Fact]
        public void An_offer_chosen_from_the_list_is_activated_and_OK_returns_to_the_list()
        {
            OpenFromMenu("Special offers");
            Assert.Contains("RecyclerView #special_offers_list [3 items]", Screen);

            DeviceHost.Tap(DeviceHost.FindView(Id("txt_title"), 0));
            DeviceHost.Tap(Id("special_offer_activate_button"));
            Assert.Contains("Welcome back 1 GB is now active.", Screen);
            DeviceHost.Tap(Id("primary_button"));

            Assert.IsType<SpecialOfferAndBenefitsActivity>(DeviceHost.CurrentActivity);
            Assert.Equal("9003", (string)backend.Data("aftersales")["offersTaken"]["salim"][0]["planId"]);
        }

        [Fact]
        public void The_benefits_tab_lists_the_benefits_and_a_gift_card_one_opens_the_gift_cards_page()
        {
            OpenFromMenu("Special offers");
            DeviceHost.Tap(DeviceHost.FindView(Id("plan_selection_tab"), 1));
            Assert.Contains("RecyclerView #benefits_list [3 items]", Screen);
            Assert.Contains("TextView #action \"Claim your gift card\"", Screen);

            DeviceHost.Tap(DeviceHost.FindView(Id("benefit_title"), 0));

            Assert.IsType<VASGiftCardActivity>(DeviceHost.CurrentActivity);
            Assert.Equal("App Store 2", Globals.ShahryGiftName);
        }

        [Fact]
        public void An_offer_the_balance_covers_is_activated_and_paid_from_the_balance()
        {
            Open(9001, "Weekend 10 GB", 1.5);
            Assert.IsType<SpecialOffersDetailsActivity>(DeviceHost.CurrentActivity);
            Assert.Contains("\"Weekend 10 GB\"", Screen);

            DeviceHost.Tap(Id("special_offer_activate_button"));

            Assert.Contains("Weekend 10 GB is now active.", Screen);
            Assert.Equal("3.250", (string)backend.Data("start")["subscribers"][0]["balance"]);
        }

        [Theory]
        [InlineData(9002, "Your balance is too low for Unlimited month. Please recharge.")]
        [InlineData(9999, "This offer is no longer available.")]
        public void An_offer_the_backend_refuses_shows_its_reason(long planId, string reason)
        {
            Open(planId, "Offer", 15);
            DeviceHost.Tap(Id("special_offer_activate_button"));

            Assert.Contains(reason, Screen);
            Assert.Equal("4.750", (string)backend.Data("start")["subscribers"][0]["balance"]);
        }
    }
}
