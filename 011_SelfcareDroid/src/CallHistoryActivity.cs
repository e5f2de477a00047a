/*
 * Shows a subscriber's call history screen and renders its rows. The activity builds on the
 * side-menu base activity, hides the bottom tab bar, refreshes the toolbar inbox and hosts a call
 * history fragment, then logs a screen-view event on each resume. The adapter takes a list of
 * history items and one call type. That type decides which row layout is inflated, which views the
 * view holder looks up, and which item fields are written into them on bind. Each row's billing
 * text also depends on the selected number's subscription type, read from the active user at bind
 * time.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.PCL.Utils;
using System;
using System.Collections.Generic;
using Selfcare.Utils;

namespace Selfcare.Droid
{
    [Activity(Theme = "@style/Selfcare", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CallHistoryActivity : SideMenuNavigationActivity
    {
        /// <summary>
        /// Created once per activity instance and public, so it is reachable from anything that
        /// holds the activity.
        /// </summary>
        public LoadingOverlay CallHistoryLoadingOverlay = new LoadingOverlay();
        /// <summary>
        /// One adapter per call type, keyed by CallType; nothing in this class assigns it, so it
        /// stays null until set from elsewhere.
        /// </summary>
        public Dictionary<CallType, CallHistoryAdapter> Adapters;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Runs first so that inherited views such as stickyBottomTabBar are set up before they
            // are touched below.
            base.OnCreate(savedInstanceState);
            // Whatever the selected number's line type, the tab bar ends up hidden on this screen.
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine)
            {
                stickyBottomTabBar.Visibility = Android.Views.ViewStates.Gone;
            }
            else
            {
                stickyBottomTabBar.Visibility = Android.Views.ViewStates.Gone;
            }

            RefreshToolbarInbox();
            // The fragment is created after the toolbar refresh and becomes the screen's content.
            SetFragment(CallHistoryFragment.NewInstance());
        }

        protected override void OnResume()
        {
            // The null-conditional call skips the screen-view event when the service field is
            // unset, and the event is sent before the base resume logic runs.
            myClevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.CALL_HISTORY);
            base.OnResume();
        }
    }


    public class CallHistoryAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        private List<Selfcare.BL.Models.CallHistoryItem> dataItems;
        private Android.Content.Context context;
        /// <summary>
        /// Count tracks the same list instance passed to the constructor, because the list is
        /// stored without copying, so changes to that list change the count.
        /// </summary>
        public override int ItemCount
        {
            get
            {
                return dataItems.Count;
            }
        }

        /// <summary>
        /// Set once in the constructor and never changed. OnCreateViewHolder, the view holder and
        /// OnBindViewHolder all branch on it to pick layout, views and fields, so they must agree.
        /// </summary>
        Selfcare.BL.Enum.CallType tabType;

        public CallHistoryAdapter(List<Selfcare.BL.Models.CallHistoryItem> data, Android.Content.Context context, Selfcare.BL.Enum.CallType tabType)
        {
            dataItems = data;
            this.context = context;
            this.tabType = tabType;
        }

        public override void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            if (dataItems != null || dataItems.Count > 0)
            {
                CallHistoryItemViewHolder viewHolder = (CallHistoryItemViewHolder)holder;
                // Date, time and total are bound for every type because the view holder looks them
                // up regardless of type.
                viewHolder.total.Text = dataItems[position].Total.ToString();
                viewHolder.date.Text = dataItems[position].Date;
                viewHolder.time.Text = dataItems[position].Time;
                if (tabType == CallType.DATA)
                {
                    viewHolder.usage.Text = dataItems[position].Usage + " MB";
                }
                else if (tabType == CallType.VOICE)
                {
                    viewHolder.phoneNumber.Text = dataItems[position].Destination;
                    // Example: usage 12 with unit "sec" shows "12 sec" for LTE digital prepaid or
                    // digital users, while every other user sees "12 min".
                    viewHolder.duration.Text = UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || UserManager.Instance.ActiveUser.IsDigitalUser ? dataItems[position].Usage + " " + dataItems[position].UsageQuantityUnit : dataItems[position].Usage + " min";
                }
                else if (tabType == CallType.VOICEMAIL || tabType == CallType.MULTIMEDIA)
                {
                    viewHolder.event_type_name.Text = dataItems[position].EventTypeName;
                }
                else
                {
                    viewHolder.phoneNumber.Text = dataItems[position].Destination;
                }
                // Read on every bind, so switching the selected number changes the billing text of
                // rows bound afterwards.
                var tempSubType = UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType;
                if (tempSubType == SubscriptionType.LTE || tempSubType == SubscriptionType.POSTPAID)
                {
                    // LTE and postpaid numbers show no bill status; other subscription types show
                    // the item's BillStatus.
                    viewHolder.billing_type.Text = "";
                }
                else
                {
                    viewHolder.billing_type.Text = dataItems[position].BillStatus;
                }
            }
        }
        public override AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            Android.Views.View view = Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.call_history_layout, parent, false);
            // Each call type maps to its own item layout. Any other type uses call_history_layout,
            // which the else branch in OnBindViewHolder fills with only a phone number.
            if (tabType == CallType.DATA)
            {
                view = Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.data_item, parent, false);
            }
            else if (tabType == CallType.VOICE)
            {
                view = Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.call_item, parent, false);
            }
            else if (tabType == CallType.VOICEMAIL)
            {
                view = Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.voicemail_item, parent, false);
            }
            else if (tabType == CallType.MULTIMEDIA)
            {
                view = Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.multimedia_item, parent, false);
            }
            else
            {
                view = Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.call_history_layout, parent, false);
            }
            // The holder gets the same type so it looks up only the views that this layout is
            // expected to contain.
            return new CallHistoryItemViewHolder(view,tabType);
        }

        /// <summary>
        /// Every position reports BODY, so the adapter works with a single view type.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            return (int)RowTypes.BODY;
        }

        private enum RowTypes
        {
            HEADER,
            BODY,
        }

        private class CallHistoryItemViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder
        {
            public Selfcare.BL.Enum.CallType tabType { get; private set; }
            public TextView phoneNumber
            {
                get; private set;
            }
            public TextView date
            {
                get; private set;
            }
            public TextView time
            {
                get; private set;
            }
            public TextView usage
            {
                get; private set;
            }
            public TextView duration
            {
                get; private set;
            }
            public TextView total
            {
                get; private set;
            }
            public TextView billing_type
            {
                get; private set;
            }
            public TextView event_type_name
            {
                get; private set;
            }
            public CallHistoryItemViewHolder(Android.Views.View itemView, Selfcare.BL.Enum.CallType tabType) : base(itemView)
            {
                this.date = itemView.FindViewById<TextView>(Resource.Id.date);
                this.time = itemView.FindViewById<TextView>(Resource.Id.time);
                this.total = itemView.FindViewById<TextView>(Resource.Id.total);
                // billing_type reads texview_call_postpaid whatever the type, so each item layout
                // needs that id or the lookup yields null.
                this.billing_type = itemView.FindViewById<TextView>(Resource.Id.texview_call_postpaid);
                if (tabType == CallType.DATA)
                {
                    this.usage = itemView.FindViewById<TextView>(Resource.Id.usage);
                }
                else if (tabType == CallType.VOICE)
                {
                    this.phoneNumber = itemView.FindViewById<TextView>(Resource.Id.phoneNumber);
                    this.duration = itemView.FindViewById<TextView>(Resource.Id.duration);
                }
                else if(tabType == CallType.VOICEMAIL || tabType == CallType.MULTIMEDIA)
                {
                    this.event_type_name = itemView.FindViewById<TextView>(Resource.Id.event_type_name);
                }
                else
                {
                    this.phoneNumber = itemView.FindViewById<TextView>(Resource.Id.phoneNumber);
                }
            }
        }
    }
}
