using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Selfcare.Droid
{
    /// <summary>
    /// Hosts the invoices pages; it opens on the payment history of the selected number.
    /// </summary>
    [Activity(Theme = "@style/Selfcare", ScreenOrientation = ScreenOrientation.Portrait)]
    public class InvoicesActivity : SideMenuNavigationActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            stickyBottomTabBar.Visibility = ViewStates.Gone;
            RefreshToolbarInbox();
            var fragment = InvoicesPaymentHistoryListFragment.NewInstance();
            TitleView.SetText(fragment.Title);
            SetFragment(fragment);
        }
    }
}
