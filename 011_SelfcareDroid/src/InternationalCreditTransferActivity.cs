/*
 * Portrait-only screen that hosts InternationalCreditTransferFragment inside the side-menu
 * navigation shell and records a screen-view analytics event.
 */
using Android.App;
using Android.OS;
using Selfcare.Utils;

namespace Selfcare.Droid
{
    [Activity(Label = "InternationalCreditTransfer", Theme = "@style/Selfcare",
                ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class InternationalCreditTransferActivity : SideMenuNavigationActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The base OnCreate runs first, so the shell exists before the fragment is set.
            SetFragment(InternationalCreditTransferFragment.NewInstance());
            myClevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.INTL_CREDIT_TRANSFER);
        }
    }
}
