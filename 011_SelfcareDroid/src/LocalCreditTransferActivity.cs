/*
 * Local credit transfer screen. It hides the bottom tab bar, refreshes the toolbar inbox, shows
 * the credit transfer fragment and sends a screen-view analytics event. It also receives
 * permission results. When every result is granted, it has the fragment open the contact picker;
 * otherwise it shows the denied-contacts error.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;
using AndroidX.Core.Content;
using Selfcare.Droid.Components;
using Selfcare.DAL.Base;
using Selfcare.DAL.Delegates;
using Selfcare.DAL.Models;
using Selfcare.Utils;
using System;
using System.Linq;
using Selfcare.BL.EntityManager;

namespace Selfcare.Droid
{
	[Activity(Theme = "@style/Selfcare", ScreenOrientation = ScreenOrientation.Portrait)]
	public class LocalCreditTransferActivity : SideMenuNavigationActivity
	{
        /// <summary>
        /// Kept so the permission callback can reach the fragment after it is shown.
        /// </summary>
        CreditTransferFragment fragment;
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
            fragment = CreditTransferFragment.NewInstance();

            if (UserManager.Instance.ActiveUser.IsBusinessUser || UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine)
            {
                stickyBottomTabBar.Visibility = ViewStates.Gone;
            }
			else
			{
                stickyBottomTabBar.Visibility = ViewStates.Gone;
			}

			// Runs before the fragment is set.
			RefreshToolbarInbox();
			
			SetFragment(fragment);

			myClevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.LOCAL_CREDIT_TRANSFER);
		}

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            // An empty result array is ignored: no picker opens and no error is shown.
            if(grantResults.Length > 0)
            {
                // Every result must be granted; a single denial shows the error instead.
                if (grantResults.Any(result => result == Android.Content.PM.Permission.Denied) == false)
                    fragment.OpenContactPicker();
                else
                    ErrorDialogFragment.NewInstance(Resource.String.read_only_contact_permission_denied).Show(SupportFragmentManager);
            }
        }
    }
}
