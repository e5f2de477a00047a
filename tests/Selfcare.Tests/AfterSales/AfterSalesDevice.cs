// The app on the device stand-in against the backend stand-in, signed in as salim, for the after-sales screens.
using System;
using Android.App;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Java.Interop;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.Droid;
using SelfcareBackend;

namespace Selfcare.Tests.AfterSales
{
    public abstract class AfterSalesDevice : IDisposable
    {
        protected readonly Backend backend = Backend.Start();

        protected AfterSalesDevice()
        {
            Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, backend.Url);
            DeviceHost.Reset();
            SimpleIoc.Default.Reset();
            Messenger.Reset();
            JvmStandIn.Reset();
            DeviceHost.Launch(typeof(SelfCareApplication).Assembly);
            DeviceHost.Tap(Id("new_landing_page_category_image"));
            DeviceHost.TypeText(Id("login_username_input"), "salim");
            DeviceHost.TypeText(Id("login_password_input"), "Salim#2024");
            DeviceHost.Tap(Id("login_button"));
        }

        public void Dispose()
        {
            DeviceHost.ExternalActivity = null;
            DeviceHost.Reset();
            SimpleIoc.Default.Reset();
            Messenger.Reset();
            backend.Dispose();
        }

        protected static int Id(string name) => DeviceHost.Application.Resources.GetIdentifier(name, "id", null);

        protected static string Screen => DeviceHost.Describe();
    }
}
