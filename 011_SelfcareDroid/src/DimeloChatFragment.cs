/*
 * Shows the support chat page in a web view inside a pull-to-refresh layout. The chrome client is
 * tied to the hosting activity for uploads. The view client gets this fragment's child fragment
 * manager and spinner-stop action. Pulling down reloads the page, and the page-finish callback
 * stops the spinner.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Newtonsoft.Json;
using Selfcare.BL.App;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.DAL.Base;
using Selfcare.DAL.Delegates;
using Selfcare.DAL.Models;
using Selfcare.Utils;
using Fragment = AndroidX.Fragment.App.Fragment;
using SwipeRefreshLayout = AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout;

namespace Selfcare.Droid
{
    public class DimeloChatFragment : Fragment, ITitledFragment, SwipeRefreshLayout.IOnRefreshListener
    {
        public int Title => Resource.String.my_request;
        public static DimeloChatFragment NewInstance()
        {
            return new DimeloChatFragment();
        }
        WebView webView { get; set; }
        SwipeRefreshLayout rootView { get; set; }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            rootView = (SwipeRefreshLayout)inflater.Inflate(Resource.Layout.fragment_rlw_chat, container, false);
            rootView.SetOnRefreshListener(this);
            webView = rootView.FindViewById<WebView>(Resource.Id.rlwChatView);
            // JavaScript and DOM storage for the chat page, no cache so each load is fetched
            // again, and file access allowed.
            webView.Settings.JavaScriptEnabled = true;
            webView.Settings.LoadWithOverviewMode = true;
            webView.Settings.CacheMode = CacheModes.NoCache;
            webView.Settings.DomStorageEnabled = true;
            webView.Settings.AllowFileAccess = true;

            // The cast means this fragment can only be hosted by DimeloChatActivity, which holds
            // the upload callback and receives the chooser result.
            webView.SetWebChromeClient(new CustomWebChromeClient((DimeloChatActivity)Activity));
            webView.SetWebViewClient(new CustomWebViewClient(ChildFragmentManager, dismissSwipeToRefresh));
            webView.LoadUrl(Globals.DIMELO_EXPOSED_URL);
            return rootView;
        }

        /// <summary>
        /// Passed to the view client and called on every page finish, ending the refresh that
        /// OnRefresh started.
        /// </summary>
        void dismissSwipeToRefresh()
        {
            rootView.Refreshing = false;
        }

        public void OnRefresh()
        {
            webView.Reload();
        }
    }
}
