// The app on the device stand-in against a backend stand-in of the test's own: each test starts from a reset device,
// container and messenger, with the app's base URL pointed at that backend.
using System;
using Android.App;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.Droid;
using SelfcareBackend;
using Xunit;

namespace Selfcare.Tests
{
    public abstract class DeviceTest : IDisposable
    {
        protected readonly Backend backend = Backend.Start();

        protected DeviceTest()
        {
            Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, backend.Url);
            DeviceHost.Reset();
            SimpleIoc.Default.Reset();
            Messenger.Reset();
        }

        public virtual void Dispose()
        {
            DeviceHost.Reset();
            SimpleIoc.Default.Reset();
            Messenger.Reset();
            backend.Dispose();
        }

        /// <summary>Lets the UI loop run what the payment status poll (it asks after five seconds) and what follows it
        /// post, until <paramref name="done"/> (at most <paramref name="tries"/> tenths of a second).</summary>
        protected static void WaitFor(Func<bool> done, int tries = 100)
        {
            for (int i = 0; i < tries && !done(); i++)
            {
                System.Threading.Thread.Sleep(100);
                DeviceHost.RunUntilIdle();
            }
        }

        protected static int Id(string name) => DeviceHost.Application.Resources.GetIdentifier(name, "id", null);

        /// <summary>Starts the app and signs in from the landing page, as the user does.</summary>
        protected static void SignIn(string user = "salim", string password = "Salim#2024")
        {
            DeviceHost.Launch(typeof(SelfCareApplication).Assembly);
            LogIn(user, password);
        }

        /// <summary>From the landing page: the sign-in tile, user name and password, and home opens.</summary>
        protected static void LogIn(string user = "salim", string password = "Salim#2024")
        {
            DeviceHost.Tap(Id("new_landing_page_category_image"));
            DeviceHost.TypeText(Id("login_username_input"), user);
            DeviceHost.TypeText(Id("login_password_input"), password);
            DeviceHost.Tap(Id("login_button"));
            Assert.IsType<HomeActivity>(DeviceHost.CurrentActivity);
        }
    }
}
