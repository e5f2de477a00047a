// Sign-up from the login screen: its sign-up button opens the sign-up dialog (the app's "SignUp" page), whose own
// register button shows and sends the new account to the backend.
using Android.App;
using Android.Views;
using Android.Widget;
using Selfcare.Droid;
using Xunit;

namespace Selfcare.Tests.Start
{
    [Collection("AndroidDevice")]
    public class SignUpTests : DeviceTest
    {
        [Fact]
        public void The_login_screens_sign_up_button_opens_the_sign_up_dialog_whose_button_registers_the_account()
        {
            DeviceHost.Launch(typeof(SelfCareApplication).Assembly);
            DeviceHost.Tap(Id("new_landing_page_category_image"));
            DeviceHost.Tap(Id("login_sign_up_button"));

            var register = (Button)DeviceHost.FindView(Id("oo_dialog_right_button"));
            Assert.Equal(ViewStates.Visible, DeviceHost.FindView(Id("oo_dialog_footer")).Visibility);
            Assert.Equal(ViewStates.Visible, register.Visibility);
            Assert.Equal("SIGN UP", register.Text);

            DeviceHost.TypeText(Id("register_phone_number"), "92345670");
            DeviceHost.TypeText(Id("register_username"), "amal");
            DeviceHost.TypeText(Id("register_email"), "amal@mail.example");
            DeviceHost.TypeText(Id("register_password"), "Amal2024x");
            DeviceHost.TypeText(Id("register_confirm_password"), "Amal2024x");
            DeviceHost.Tap(Id("terms_and_conditions_checkbox"));
            DeviceHost.Tap(register);

            Assert.Equal("amal", (string)Assert.Single(backend.Data("onboarding")["accounts"].AsArray())["userName"]);
        }
    }
}
