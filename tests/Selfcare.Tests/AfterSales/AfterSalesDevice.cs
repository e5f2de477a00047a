// The app on the device stand-in against the backend stand-in, signed in as salim, for the after-sales screens.
using System.Linq;
using Android.App;
using Java.Interop;

namespace Selfcare.Tests.AfterSales
{
    public abstract class AfterSalesDevice : DeviceTest
    {
        protected AfterSalesDevice()
        {
            JvmStandIn.Reset();
            SignIn();
        }

        public override void Dispose()
        {
            DeviceHost.ExternalActivity = null;
            base.Dispose();
        }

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
