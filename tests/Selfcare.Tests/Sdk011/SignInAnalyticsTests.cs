// The app's analytics service (011 Implementations) on a sign-in: the marketing SDK (005) hears who signed in.
using System.Collections.Generic;
using System.Linq;
using Java.Interop;
using Xunit;

namespace Selfcare.Tests.Sdk011
{
    [Collection("AndroidDevice")]
    public class SignInAnalyticsTests : DeviceTest
    {
        [Fact]
        public void A_sign_in_pushes_the_users_login_with_the_number_to_the_marketing_sdk()
        {
            const string api = "com/evvador/android/sdk/EvvaDorAPI";
            JvmStandIn.Reset();
            JvmStandIn.Answer(api, "getDefaultInstance", c => JvmStandIn.NewObject(api));

            SignIn();

            var login = JvmStandIn.Calls.Single(c => c.ClassName == api && c.MemberName == "onUserLogin");
            var profile = ((IDictionary<object, object>)login.Arguments[0]).ToDictionary(p => (string)p.Key, p => p.Value.ToString());
            Assert.Equal(("96891234567", "96891234567", "en"), (profile["Identity"], profile["Phone"], profile["Language"]));
        }
    }
}
