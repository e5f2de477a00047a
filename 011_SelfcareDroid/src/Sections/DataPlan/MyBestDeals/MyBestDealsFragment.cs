using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.PCL.Legacy.DAL.Models;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Selfcare.Droid.Sections.DataPlan.MyBestDeals
{
    /// <summary>
    /// The deals offered to the selected number's segment. A deal opens the subscribe overlay;
    /// subscribing there buys the deal's bundle.
    /// </summary>
    public class MyBestDealsFragment : Fragment, ITitledFragment, MyBestDealsOverlayFragment.ButtonClickListener
    {
        static readonly string PRESENT_SIDE_MENU_NAVIGATION = "PRESENT_SIDE_MENU_NAVIGATION";

        ListView dealsList;
        TextView emptyLabel;
        List<MyBestDealsResponse.MyBestDealListData> deals = new List<MyBestDealsResponse.MyBestDealListData>();
        MyBestDealsResponse.MyBestDealListData selectedDeal;
        MyBestDealsOverlayFragment subscribeOverlay;

        public int Title => Resource.String.my_best_deals_title;

        /// <summary>
        /// True when the screen was opened from the side menu as a root screen.
        /// </summary>
        public bool PresentSideMenuNavigation => Arguments?.GetBoolean(PRESENT_SIDE_MENU_NAVIGATION, false) ?? false;

        LoadingOverlay LoadingOverlay => ((MyBestDealsActivity)Activity).MyBestDealsLoadingOverlay;

        public static MyBestDealsFragment NewInstance()
        {
            return new MyBestDealsFragment();
        }

        public static MyBestDealsFragment NewInstance(bool presentSideMenuNavigation)
        {
            var arguments = new Bundle();
            arguments.PutBoolean(PRESENT_SIDE_MENU_NAVIGATION, presentSideMenuNavigation);
            return new MyBestDealsFragment { Arguments = arguments };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.fragment_my_best_deals, container, false);
            dealsList = rootView.FindViewById<ListView>(Resource.Id.my_best_deals_list);
            emptyLabel = rootView.FindViewById<TextView>(Resource.Id.my_best_deals_empty);
            dealsList.ItemClick += (sender, e) => OnDealClicked(deals[e.Position]);

            LoadingOverlay.Show(ChildFragmentManager, false);
            var segment = UserManager.Instance.ActiveUser.GetSelectedNumber().CustomerSegment;
            DataPlanManager.GetMyBestDeals(segment, new RequestHandler<MyBestDealsResponse>(OnDealsLoaded, OnRequestFailure));
            return rootView;
        }

        void OnDealsLoaded(MyBestDealsResponse response)
        {
            LoadingOverlay.Dismiss();
            deals = response?.myBestDeals ?? new List<MyBestDealsResponse.MyBestDealListData>();
            dealsList.Adapter = new MyBestDealsAdapter(Activity, deals);
            emptyLabel.Visibility = deals.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        void OnRequestFailure(RequestError error)
        {
            LoadingOverlay.Dismiss();
            ErrorDialogFragment.NewInstance(error.Message).Show(ChildFragmentManager);
        }

        void OnDealClicked(MyBestDealsResponse.MyBestDealListData deal)
        {
            selectedDeal = deal;
            subscribeOverlay = MyBestDealsOverlayFragment.NewInstance();
            subscribeOverlay.InitializeListener(this);
            subscribeOverlay.Show(ChildFragmentManager);
        }

        public void OnSubscribeClick()
        {
            subscribeOverlay?.Dismiss();
            LoadingOverlay.Show(ChildFragmentManager, false);
            var msisdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;
            DataPlanManager.SubscribeBundleManagerPlan(new SubscribeBundleManagerPlan(msisdn, selectedDeal.bundleCategory, selectedDeal.bundleName),
                new RequestHandler<string>(OnSubscribeSuccess, OnRequestFailure));
        }

        void OnSubscribeSuccess(string response)
        {
            LoadingOverlay.Dismiss();
            ConfirmationDialogFragment.NewInstance(Resource.String.success, Resource.String.my_best_deals_subscribed, ConfirmationDialogFragment.ButtonConfiguration.Ok)
                .Show(ChildFragmentManager);
        }
    }
}
