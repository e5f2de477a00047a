/*
 * Shows the FAQ list fragment in the side-menu activity and sends a screen-view analytics event
 * each time the screen resumes, when the analytics service exists.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Webkit;
using Android.OS;
using Android.Views;
using Android.Widget;
using Selfcare.BL.EntityManagers;
using Selfcare.DAL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL.Delegates;
using Selfcare.BL.App;
using Json = Newtonsoft.Json.JsonConvert;
using Selfcare.Utils;
using AndroidX.Fragment.App;
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Fragment = AndroidX.Fragment.App.Fragment;
using Selfcare.BL.EntityManager;

namespace Selfcare.Droid
{
	[Activity(Theme = "@style/Selfcare", ScreenOrientation = ScreenOrientation.Portrait)]
    public class FAQActivity : SideMenuNavigationActivity
	{
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var faqFragment = FAQFragment.NewInstance();
            SetFragment(faqFragment);
       }

        protected override void OnResume()
        {
            base.OnResume();
            // Sent in OnResume rather than OnCreate, so the view is recorded every time the screen
            // returns to the front, not only when it is first built.
            myClevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.FAQ);
        }
    }
}
