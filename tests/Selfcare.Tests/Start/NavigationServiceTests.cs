// The navigation service's rules: a page key opens its screen with its parameter (handed out once), the stack modes
// the view models pass, and a key with no screen in the app leaves the user where they are.
using System;
using System.IO;
using System.Linq;
using Android.App;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.Droid;
using Selfcare.Droid.CymevikCore.Managers;
using Selfcare.PCL.XamarinUtils;
using Xunit;

namespace Selfcare.Tests.Start
{
    [Collection("AndroidDevice")]
    public class NavigationServiceTests : IDisposable
    {
        readonly AppCompatNavigationService navigation = new AppCompatNavigationService();

        public NavigationServiceTests()
        {
            DeviceHost.Reset();
            navigation.Configure("FirstView", typeof(FirstScreen));
            navigation.Configure("SecondView", typeof(SecondScreen));
            DeviceHost.Application.RegisterActivityLifecycleCallbacks(navigation);
            DeviceHost.Start<FirstScreen>();
        }

        public void Dispose()
        {
            DeviceHost.Reset();
            Messenger.Reset();
        }

        [Theory]
        [InlineData(NavigationStackMode.NORMAL, new[] { "FirstView", "SecondView" })]
        [InlineData(NavigationStackMode.PRESENT, new[] { "FirstView", "SecondView" })]
        [InlineData(NavigationStackMode.CLEAR_STACK, new[] { "SecondView" })]
        public void A_page_key_opens_its_screen_with_its_parameter_as_the_mode_says(NavigationStackMode mode, string[] stack)
        {
            DeviceHost.Run(() => navigation.NavigateTo("SecondView", "the parameter", mode));

            Assert.Equal(stack, DeviceHost.Activities.Select(a => navigation.GetPageKeyFromView(a.GetType())));
            Assert.Equal("SecondView", navigation.CurrentPageKey);
            Assert.Equal(mode == NavigationStackMode.CLEAR_STACK, NativeNavigationManager.IsToClearStack);
            var intent = DeviceHost.CurrentActivity.Intent;
            Assert.Equal("the parameter", navigation.GetAndRemoveParameter<string>(intent));
            Assert.Null(navigation.GetAndRemoveParameter<string>(intent));
        }

        [Fact]
        public void A_key_with_no_screen_is_logged_and_nothing_opens()
        {
            var log = new StringWriter();
            DeviceHost.LogEcho = log;
            try
            {
                DeviceHost.Run(() => navigation.NavigateTo("OBChooseProduct", null, NavigationStackMode.NORMAL));
            }
            finally
            {
                DeviceHost.LogEcho = null;
            }

            Assert.IsType<FirstScreen>(Assert.Single(DeviceHost.Activities));
            Assert.Equal("I/Navigation: no screen for page key OBChooseProduct; staying on FirstView", log.ToString().Trim());
        }

        [Fact]
        public void Going_back_to_a_page_closes_the_screens_over_it_and_the_view_models_messages_navigate()
        {
            DeviceHost.Run(() => Messenger.Default.Send("SecondView", "NativeOrMvvmNavigationWithHistory"));
            DeviceHost.Run(() => navigation.NavigateTo("SecondView"));
            Assert.Equal(3, DeviceHost.Activities.Count);

            DeviceHost.Run(() => navigation.MultipleGoBack("FirstView"));

            Assert.IsType<FirstScreen>(Assert.Single(DeviceHost.Activities));
        }

        public class FirstScreen : Activity { }

        public class SecondScreen : Activity { }
    }
}
