// The quick payment as someone not signed in opens it from the landing page, on the device against the backend stand-in.
using Android.App;
using Selfcare.Droid;
using Xunit;

namespace Selfcare.Tests.Payments
{
    [Collection("AndroidDevice")]
    public class QuickPaymentSignedOutTests : DeviceTest
    {
        [Fact]
        public void Signed_out_the_landing_pages_quick_payment_looks_the_number_up()
        {
            DeviceHost.Launch(typeof(SelfCareApplication).Assembly);
            DeviceHost.Tap(DeviceHost.FindView(Id("new_landing_page_category_image"), 1));
            DeviceHost.TypeText(Id("quick_payment_number"), "95555555");
            DeviceHost.Tap(Id("quick_payment_proceed_button"));
            var screen = DeviceHost.Describe();
            Assert.Contains("#quickPaymentHeaderLabel \"Pay for any number\"", screen);
            Assert.Contains("The number 95555555 is not registered with us.", screen);
        }
    }
}
