// 012's pop-ups on the platform stand-in: shown on AppCompatActivityBase.CurrentActivity, their rows and buttons.
using System;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Command;
using GarteMex.Droid;
using GarteMex.Droid.Services;
using GarteMex.Droid.Services.CymevikDialogs;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.Extensions;
using Xunit;

namespace Selfcare.Tests.Dialogs012
{
    public class HostActivity : AppCompatActivityBase { }

    [Collection("AndroidDevice")]
    public class DialogTests : IDisposable
    {
        public DialogTests() => DeviceHost.Reset();
        public void Dispose() => DeviceHost.Reset();

        [Fact]
        public void Upfront_charges_list_their_rows_and_the_button_runs_its_command_and_closes()
        {
            DeviceHost.Start<HostActivity>();
            int paid = 0;
            var charges = new FastObservableCollection<OoTitleValueInfoElement>
            {
                new OoTitleValueInfoElement { ValueInfoTitle = "SIM card", ValueInfoDescription = "5.000" },
                new OoTitleValueInfoElement { ValueInfoTitle = "Deposit", ValueInfoDescription = "20.000" },
            };
            DeviceHost.Run(() => new OoUpfrontChargesDialog(AppCompatActivityBase.CurrentActivity, "Upfront charges", "Pay", new RelayCommand(() => paid++), charges, "Early termination fee applies", false).Show());

            var list = (RecyclerView)DeviceHost.FindView(Resource.Id.upfront_charges_recycler_view);
            var rows = Enumerable.Range(0, list.ChildCount).Select(i => list.GetChildAt(i))
                .Select(r => r.FindViewById<TextView>(Resource.Id.title_value_title).Text + "=" + r.FindViewById<TextView>(Resource.Id.title_value_description).Text);
            Assert.Equal(new[] { "SIM card=5.000", "Deposit=20.000" }, rows);
            Assert.Equal(ViewStates.Gone, DeviceHost.FindView(Resource.Id.etc_description_linearLayout).Visibility);

            DeviceHost.Tap(Resource.Id.oo_dialog_right_button);
            Assert.Equal(1, paid);
            Assert.Empty(DeviceHost.Dialogs);
        }
    }
}
