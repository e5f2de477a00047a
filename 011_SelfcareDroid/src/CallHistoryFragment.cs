using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Selfcare.Droid
{
    /// <summary>
    /// The selected number's usage of the last 30 days, one tab per kind (calls, SMS, data). A tab's
    /// list is loaded the first time the tab is opened and kept in the host's adapters.
    /// </summary>
    public class CallHistoryFragment : Fragment, ITitledFragment
    {
        const int HISTORY_DAYS = 30;

        static readonly (int tabId, CallType type)[] Tabs =
        {
            (Resource.Id.call_history_tab_calls, CallType.VOICE),
            (Resource.Id.call_history_tab_sms, CallType.SMS),
            (Resource.Id.call_history_tab_data, CallType.DATA),
        };

        View rootView;
        RecyclerView historyList;
        TextView emptyLabel;
        CallType selectedTab;

        public int Title => Resource.String.call_history_title;

        CallHistoryActivity Host => (CallHistoryActivity)Activity;

        public static CallHistoryFragment NewInstance()
        {
            return new CallHistoryFragment();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            rootView = inflater.Inflate(Resource.Layout.fragment_call_history, container, false);
            historyList = rootView.FindViewById<RecyclerView>(Resource.Id.call_history_list);
            historyList.SetLayoutManager(new LinearLayoutManager(Activity));
            emptyLabel = rootView.FindViewById<TextView>(Resource.Id.call_history_empty);
            if (Host.Adapters == null)
                Host.Adapters = new Dictionary<CallType, CallHistoryAdapter>();

            foreach (var (tabId, type) in Tabs)
                rootView.FindViewById<TextView>(tabId).Click += (sender, e) => SelectTab(type);
            SelectTab(CallType.VOICE);
            return rootView;
        }

        void SelectTab(CallType type)
        {
            selectedTab = type;
            foreach (var (tabId, tabType) in Tabs)
                rootView.FindViewById<TextView>(tabId).Selected = tabType == type;

            if (Host.Adapters.TryGetValue(type, out var adapter))
            {
                ShowAdapter(adapter);
                return;
            }
            LoadHistory(type);
        }

        void LoadHistory(CallType type)
        {
            var user = UserManager.Instance.ActiveUser;
            long toDate = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            long fromDate = DateTimeOffset.UtcNow.AddDays(-HISTORY_DAYS).ToUnixTimeMilliseconds();
            Host.CallHistoryLoadingOverlay.Show(ChildFragmentManager, false);
            DataPlanManager.GetCallHistory(user.Id, user.Type, user.GetSelectedNumber(), UsageType.ALL, type, fromDate, toDate,
                new RequestHandler<List<CallHistoryItem>>(items => OnHistoryLoaded(type, items), OnHistoryFailure));
        }

        void OnHistoryLoaded(CallType type, List<CallHistoryItem> items)
        {
            Host.CallHistoryLoadingOverlay.Dismiss();
            var adapter = new CallHistoryAdapter(items ?? new List<CallHistoryItem>(), Activity, type);
            Host.Adapters[type] = adapter;
            if (type == selectedTab)
                ShowAdapter(adapter);
        }

        void OnHistoryFailure(RequestError error)
        {
            Host.CallHistoryLoadingOverlay.Dismiss();
            ErrorDialogFragment.NewInstance(error.Message).Show(ChildFragmentManager);
        }

        void ShowAdapter(CallHistoryAdapter adapter)
        {
            historyList.SetAdapter(adapter);
            emptyLabel.Visibility = adapter.ItemCount == 0 ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
