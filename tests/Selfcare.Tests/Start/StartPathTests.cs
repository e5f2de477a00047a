// The app's start, as a new user sees it on the device against the backend stand-in: the splash, the landing page,
// the sign-in form (its own message for an empty field, the backend's refusal of a wrong password in the app's error
// dialog) and home with the subscriber's balance and the side menu the backend sends.
using System.Linq;
using Android.App;
using Selfcare.Droid;
using Selfcare.Droid.Activities;
using Xunit;

namespace Selfcare.Tests.Start
{
    [Collection("AndroidDevice")]
    public class StartPathTests : DeviceTest
    {
        [Fact]
        public void A_new_user_signs_in_from_the_landing_page_and_sees_home_with_the_balance_and_the_side_menu()
        {
            DeviceHost.Launch(typeof(SelfCareApplication).Assembly);

            Assert.IsType<NewLandingPageActivity>(DeviceHost.CurrentActivity);
            Assert.Contains("\"Already with us\"", DeviceHost.Describe());

            DeviceHost.Tap(Id("new_landing_page_category_image"));
            Assert.IsType<LoginActivity>(DeviceHost.CurrentActivity);

            DeviceHost.TypeText(Id("login_username_input"), "salim");
            DeviceHost.Tap(Id("login_button"));
            Assert.Contains("TextView #oo_edit_text_error \"This field cannot be blank.\"", DeviceHost.Describe());
            Assert.IsType<LoginActivity>(DeviceHost.CurrentActivity);

            DeviceHost.TypeText(Id("login_password_input"), "wrong");
            DeviceHost.Tap(Id("login_button"));
            Assert.Contains("The user name or password you entered is incorrect.", DeviceHost.Describe());
            DeviceHost.Back();

            DeviceHost.TypeText(Id("login_password_input"), "Salim#2024");
            DeviceHost.Tap(Id("login_button"));

            Assert.IsType<HomeActivity>(Assert.Single(DeviceHost.Activities));
            var home = DeviceHost.Describe();
            Assert.Contains("TextView #home_balance_value \"OMR 4.750\"", home);
            Assert.Contains("\"Payments and transfers\"", home);
            Assert.Contains("\"Help and support\"", home);
        }
    }
}
