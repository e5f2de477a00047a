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
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.XamarinUtils.Interfaces;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.Extensions;
using Xunit;

namespace Selfcare.Tests.Dialogs012
{
    public class HostActivity : AppCompatActivityBase { }

    [Collection("AndroidDevice")]
    public class DialogTests : IDisposable
    {
        public DialogTests() { DeviceHost.Reset(); SimpleIoc.Default.Reset(); }
        public void Dispose() { DeviceHost.Reset(); SimpleIoc.Default.Reset(); }

        [Fact]
        public void A_view_models_alert_and_confirmation_show_through_the_dialog_service_and_their_buttons_run_its_actions()
        {
            SimpleIoc.Default.Register<IMyDialogService, AppCompatDialogService>();
            SimpleIoc.Default.Register<LanguageManager>();
            DeviceHost.Start<HostActivity>();
            var viewModel = new LoginViewModel();
            int retried = 0, confirmed = 0, declined = 0;

            DeviceHost.Run(() => viewModel.ShowRetryMessage("No connection", new RelayCommand(() => { }), new RelayCommand(() => retried++)));
            Assert.IsType<OoInfoDialog>(Assert.Single(DeviceHost.Dialogs));
            Assert.Contains("\"No connection\"", DeviceHost.Describe());
            DeviceHost.Tap(Resource.Id.oo_dialog_right_button);

            DeviceHost.Run(() => viewModel.ShowConfirmationMessage("Leave?", "No", new RelayCommand(() => declined++), "Yes", new RelayCommand(() => confirmed++), "Your changes will be lost"));
            Assert.IsType<OoConfirmationMessageDialog>(Assert.Single(DeviceHost.Dialogs));
            DeviceHost.Tap(Resource.Id.oo_dialog_right_button);

            Assert.Equal((1, 1, 0), (retried, confirmed, declined));
            Assert.Empty(DeviceHost.Dialogs);
        }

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

        [Fact]
        public void A_message_shown_without_a_secondary_button_has_only_its_primary_button()
        {
            SimpleIoc.Default.Register<IMyDialogService, AppCompatDialogService>();
            DeviceHost.Start<HostActivity>();

            DeviceHost.Run(() => SimpleIoc.Default.GetInstance<IMyDialogService>().ShowOGConfirmationMessageWithHeaderImage(Selfcare.PCL.Resources.PclImages.ErrorAlert, "", "", null,
                "OK", null, "Please select an option", false, true, true, true, false));

            Assert.IsType<OGConfirmationMessageDialog>(Assert.Single(DeviceHost.Dialogs));
            Assert.Equal(ViewStates.Gone, DeviceHost.FindView(Resource.Id.oo_dialog_left_button).Visibility);
        }
    }
}
