/*
 * Feeds a RecyclerView with one circular progress row per DashBalance. OnCreateViewHolder inflates
 * circular_progress_row and wraps it in a holder that keeps its CircularProgressView.
 * OnBindViewHolder then passes the balance at that position to the view. Credit balances use their
 * outstanding total as the used amount, and unlimited balances send zeros plus an unlimited flag.
 * The adapter keeps the caller's list by reference, so its count follows that list.
 */
using System.Collections.Generic;
using static AndroidX.RecyclerView.Widget.RecyclerView;
using GarteMex.Droid;
using Android.Content;

using AndroidX.RecyclerView.Widget;
using Android.Views;
using System;
using Android.Gms.Auth.Api.Phone;
using static Android.Gms.Common.Apis.GoogleApiClient;
using Android.Locations;
using Android.Provider;
using Selfcare.PCL.Common.BL;
using Selfcare.Droid.ComponentsUI;
using Selfcare.PCL.Common.BL.Enum;

namespace Selfcare.Droid.Sections.Home
{
    public class CircularProgressPlanListAdapter : RecyclerView.Adapter
    {
        Context Context;

        private List<DashBalance> ListBalances;

        public CircularProgressPlanListAdapter(Context context, List<DashBalance> listBalances)
        {
            Context = context;
            ListBalances = listBalances;
        }

        /// <summary>
        /// Reads the shared list each time, so the caller's later changes show up once the adapter
        /// is notified.
        /// </summary>
        public override int ItemCount => ListBalances.Count;

        /// <summary>
        /// The row position doubles as the item id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var itemHolder = holder as CircularProgessItemViewHolder;
            // For a CREDIT balance the outstanding total counts as used. For example,
            // TotalOutstanding 300 and Usage 50 passes 300; any other type passes 50.
            var usage = ListBalances[position].Type == DataBillInformationTypeEnum.CREDIT ? ListBalances[position].TotalOutstanding : ListBalances[position].Usage;
            
            // Rows are recycled, so the view is made visible again on every bind.
            itemHolder.circularProgressBar.Visibility = ViewStates.Visible;
            if (ListBalances[position].IsUnlimited)
            {
                // Unlimited plans ignore amount and usage, sending 0 for both with the unlimited
                // flag set to true.
                itemHolder.circularProgressBar.SetProgressBarPlans(ListBalances[position].Name, 0, 0, ListBalances[position].Type, ListBalances[position].HasInconsistentInfo, true);
            }
            else
            {
                itemHolder.circularProgressBar.SetProgressBarPlans(ListBalances[position].Name, ListBalances[position].Amount, usage, ListBalances[position].Type, ListBalances[position].HasInconsistentInfo, false);
            }

            // Runs after SetProgressBarPlans, so the plan values are already set on the view.
            itemHolder.circularProgressBar.SetBalanceProgress(ListBalances[position].Name);
        }
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // attachToRoot is false because RecyclerView adds the row to the parent itself.
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.circular_progress_row, parent, false);
            return new CircularProgessItemViewHolder(itemView);
        }

        private class CircularProgessItemViewHolder : RecyclerView.ViewHolder
        {
            public CircularProgressView circularProgressBar;

            public CircularProgessItemViewHolder(View itemView) : base(itemView)
            {
                circularProgressBar = itemView.FindViewById<CircularProgressView>(Resource.Id.circularProgressBar);
            }
        }
    }
}
