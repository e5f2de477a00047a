// Entertainment services and gift cards from the signed-in app: the entertainment page (from the menu) lists the
// backend's services and a service's button subscribes to it, which the backend then lists as held; a bought gift
// card's details sheet shows its code and dates, hides the region row of a card without one, and Back closes it.
using System.Linq;
using Android.App;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.Droid.Activities.AfterSales;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.AfterSales;
using Xunit;

namespace Selfcare.Tests.AfterSales
{
    [Collection("AndroidDevice")]
    public class VasEntertainmentTests : AfterSalesDevice
    {
        [Fact]
        public void A_service_on_the_entertainment_page_is_subscribed_from_its_button()
        {
            OpenFromMenu("Entertainment");
            Assert.IsType<VASEntertainmentActivity>(DeviceHost.CurrentActivity);
            Assert.Contains("TextView #row_title \"Cloud games\"", Screen);

            DeviceHost.Tap(Id("row_button"));

            Assert.Contains("TextView #vas_success_description \"You are subscribed to Games (3.000 OMR).\"", Screen);
            Assert.Equal(402L, (long)backend.Data("aftersales")["subscriptions"]["salim"].AsArray().Single()["id"]);
        }

        [Theory]
        [InlineData("Oman", true)]
        [InlineData("", false)]
        public void A_gift_cards_details_sheet_shows_the_card_and_its_region_only_when_it_has_one(string region, bool regionShown)
        {
            var host = DeviceHost.Start(typeof(VASEntertainmentActivity));
            SimpleIoc.Default.GetInstance<VASGiftCardViewModel>().SelectedGiftCardItem = new Matrixx20VASGiftCardListResponse
            {
                CardName = "Store card", Amount = "10.000", Region = region, SerialId = "S-77", SerialCode = "ABCD-1234", OrderDate = "01/12/2026", ValidUpto = "01/12/2027",
            };
            var sheet = new VASGiftHistoryDetailsBottomSheet();

            DeviceHost.Run(() => sheet.Show(((AndroidX.Fragment.App.FragmentActivity)host).SupportFragmentManager, "gift"));

            Assert.Contains("TextView #ActiviationCodeValue \"ABCD-1234\"", Screen);
            Assert.Contains("TextView #ValidToValue \"01/12/2027\"", Screen);
            Assert.Equal(regionShown, Screen.Contains("TextView #RegionValue \"Oman\""));
            Assert.Equal(!regionShown, Screen.Contains("TextView #RegionLabel [gone]"));
            DeviceHost.Tap(Id("HistoryDetailsBottomBtn"));
            Assert.DoesNotContain("VASGiftHistoryDetailsBottomSheet", Screen);
        }
    }
}
