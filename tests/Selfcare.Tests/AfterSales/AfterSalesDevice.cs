// The app on the device stand-in against the backend stand-in, signed in as salim, for the after-sales screens.
using System;
using System.Linq;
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

        /// <summary>Opens an entry of the side menu's "My account" section, as the user taps it.</summary>
        protected static void OpenFromMenu(string entry)
        {
            SelectMenuRow("My account");
            SelectMenuRow(entry);
        }

        static void SelectMenuRow(string title)
        {
            var menu = (Android.Views.ViewGroup)DeviceHost.FindView(Id("activity_base_side_menu_list"));
            var row = Enumerable.Range(0, menu.ChildCount).First(i => (menu.GetChildAt(i).FindViewById(Id("side_menu_item_title")) as Android.Widget.TextView)?.Text == title);
            DeviceHost.Select(menu, row);
        }
    }
}
