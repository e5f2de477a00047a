// The pop-ups of 011's screens open on the platform stand-in from their layouts and show what they were given; the
// ones that hand a choice back (offers, PIN, confirmation) hand it to their caller; the offers page is made again by
// the framework.
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Selfcare.DAL.Models;
using Selfcare.Droid;
using Selfcare.Droid.Activities.AfterSales;
using Selfcare.Droid.Sections.Common.DirectDebit;
using Selfcare.Droid.Sections.Common.OfflineMode;
using Selfcare.Droid.Sections.HelpAndSupport.RaiseOrTrackTicketAfterLogin;
using Selfcare.PCL.Legacy.BL.Enum;
using Xunit;

namespace Selfcare.Tests.Screens011
{
    [Collection("AndroidDevice")]
    public class DialogScreensTests : IDisposable
    {
        public DialogScreensTests() => Android.App.DeviceHost.Reset();
        public void Dispose() => Android.App.DeviceHost.Reset();

        public static IEnumerable<object[]> Dialogs() => new[]
        {
            new object[] { nameof(ErrorDialogFragment), "popup_subtitle_section", "Card declined" },
            new object[] { nameof(ConfirmationDialogFragment), "popup_title", "Change plan" },
            new object[] { nameof(PinCodeFragment), "pin_code_title", "Enter your PIN" },
            new object[] { nameof(InternationalCreditOffersDialog), "scroll_view", "100 INR" },
            new object[] { nameof(VASConfirmatioPopup), "vas_confirmation_title", "Give 5 OMR to the food bank" },
            new object[] { nameof(VasServiceSuccessFragment), "vas_success_title", "Thank you for your donation" },
            new object[] { nameof(DirectDebitUnSubscribeStatusFragment), "popup_title", "Card removed" },
            new object[] { nameof(OfflineModeFragment), "offline_mode_retry_button", "Try again" },
        };

        static DialogFragment Create(string screen, List<string> chosen) => screen switch
        {
            nameof(ErrorDialogFragment) => ErrorDialogFragment.NewInstance("Card declined"),
            nameof(ConfirmationDialogFragment) => ConfirmationDialogFragment.NewInstance("Change plan", "Proceed?", ConfirmationDialogFragment.ButtonConfiguration.YesNo),
            nameof(PinCodeFragment) => PinCodeFragment.NewInstance(chosen.Add),
            nameof(InternationalCreditOffersDialog) => InternationalCreditOffersDialog.NewInstance((product, label) => chosen.Add(product + " | " + label),
                new List<InternationalCreditTransferProduct> { new InternationalCreditTransferProduct { product = "100", retailPrice = 1.5 } }, "INR", "OMR"),
            nameof(VASConfirmatioPopup) => new VASConfirmatioPopup { TitleText = "Give 5 OMR to the food bank", DescText = "From your balance" },
            nameof(VasServiceSuccessFragment) => VasServiceSuccessFragment.NewInstance("Thank you for your donation", "Done", "false", "donation", "success"),
            nameof(DirectDebitUnSubscribeStatusFragment) => DirectDebitUnSubscribeStatusFragment.NewInstance(DirectDebitEnum.RemovedCard, null),
            nameof(OfflineModeFragment) => new OfflineModeFragment(),
            _ => throw new ArgumentException(screen),
        };

        static int Id(string name) => Android.App.Application.Context.Resources.GetIdentifier(name, "id", null);

        /// <summary>The text of the view, or of the first text view inside it.</summary>
        static string FirstText(View view)
        {
            if (view is TextView text) return text.Text;
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    if (FirstText(group.GetChildAt(i)) is string found) return found;
            return null;
        }

        static DialogFragment Show(string screen, List<string> chosen)
        {
            var host = Android.App.DeviceHost.Start<HostActivity>();
            var dialog = Create(screen, chosen);
            Android.App.DeviceHost.Run(() => dialog.Show(host.SupportFragmentManager, screen));
            return dialog;
        }

        [Theory]
        [MemberData(nameof(Dialogs))]
        public void A_pop_up_opens_from_its_layout_and_shows_what_it_was_given(string screen, string id, string shown)
        {
            var dialog = Show(screen, new List<string>());

            Assert.True(dialog.Dialog.IsShowing);
            Assert.Equal(shown, FirstText(Android.App.DeviceHost.FindView(Id(id))));
        }

        [Fact]
        public void An_international_offer_tapped_goes_back_to_the_transfer_and_closes_the_offers()
        {
            var chosen = new List<string>();
            Show(nameof(InternationalCreditOffersDialog), chosen);

            Android.App.DeviceHost.Tap(((ViewGroup)Android.App.DeviceHost.FindView(Id("scroll_view"))).GetChildAt(0));

            Assert.Equal(new[] { "100 | 100 INR / 1.5 OMR" }, chosen);
            Assert.Empty(Android.App.DeviceHost.Dialogs);
        }

        [Fact]
        public void The_offers_page_made_again_by_the_framework_opens_with_no_offers()
        {
            var host = Android.App.DeviceHost.Start<HostActivity>();
            var shown = InternationalCreditOffersFragment.NewInstance(new List<InternationalCreditTransferProduct>(), "INR", "OMR", null);

            // The framework makes the page again with its no-argument constructor and hands it the saved arguments.
            var restored = (InternationalCreditOffersFragment)Activator.CreateInstance(typeof(InternationalCreditOffersFragment));
            restored.Arguments = shown.Arguments;
            Android.App.DeviceHost.Run(() => restored.Show(host.SupportFragmentManager, "offers"));

            Assert.Equal(0, ((ViewGroup)Android.App.DeviceHost.FindView(Id("scroll_view"))).ChildCount);
        }

        [Fact]
        public void The_PIN_can_be_confirmed_once_typed_and_goes_to_the_caller()
        {
            var chosen = new List<string>();
            Show(nameof(PinCodeFragment), chosen);
            var confirm = Android.App.DeviceHost.FindView(Id("pin_code_confirm_button"));
            Assert.False(confirm.Enabled);

            Android.App.DeviceHost.TypeText(Id("pin_code_value"), "4821");
            Android.App.DeviceHost.Tap(confirm);

            Assert.Equal(new[] { "4821" }, chosen);
            Assert.Empty(Android.App.DeviceHost.Dialogs);
        }

        [Theory]
        [InlineData("primary_button", "confirmed", 1)]
        [InlineData("secondary_button", null, 0)]
        public void A_confirmation_runs_its_primary_action_and_closes_on_the_other_button(string button, string action, int dialogsLeft)
        {
            var actions = new List<string>();
            var host = Android.App.DeviceHost.Start<HostActivity>();
            var dialog = ConfirmationDialogFragment.NewInstance("Change plan", "Proceed?", ConfirmationDialogFragment.ButtonConfiguration.YesNo)
                .SetPrimaryButtonAction((sender, which) => actions.Add("confirmed"));
            Android.App.DeviceHost.Run(() => dialog.Show(host.SupportFragmentManager));

            Android.App.DeviceHost.Tap(Id(button));

            Assert.Equal(action == null ? new string[0] : new[] { action }, actions);
            Assert.Equal(dialogsLeft, Android.App.DeviceHost.Dialogs.Count);
        }
    }

    /// <summary>A plain screen the pop-ups are shown over.</summary>
    public class HostActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        /// <summary>The id of the frame pages are put in.</summary>
        public const int ContainerId = 0x7f7e0001;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(new FrameLayout(this) { Id = ContainerId });
        }
    }
}
