/*
 * Shows the best-deals screen in a portrait side-menu activity. On creation it refreshes the
 * toolbar inbox and installs a MyBestDealsFragment, and it passes the intent's side-menu flag on
 * only when that flag is true.
 */
using Android.App;
using Android.OS;
using Selfcare.BL.Enum;
using Selfcare.Utils;
using Selfcare.Droid.Activities;

namespace Selfcare.Droid.Sections.DataPlan.MyBestDeals
{
	[Activity(Theme = "@style/Selfcare", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class MyBestDealsActivity : SideMenuNavigationActivity
    {
		public LoadingOverlay MyBestDealsLoadingOverlay = new LoadingOverlay();

		protected override void OnCreate(Bundle savedInstanceState) {
			base.OnCreate(savedInstanceState);

			RefreshToolbarInbox();

			bool presentSideMenuNavigation = Intent.GetBooleanExtra(PresentSideMenuNavigation, false);
			if (presentSideMenuNavigation) {
				SetFragment(MyBestDealsFragment.NewInstance(presentSideMenuNavigation));
			} else {
				SetFragment(MyBestDealsFragment.NewInstance());
			}
		}
	}
}
