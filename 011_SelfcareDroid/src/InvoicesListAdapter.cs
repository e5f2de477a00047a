/*
 * Shows a billing history as a RecyclerView list: position 0 is a fixed header, and each later
 * position maps to invoicesItems[position - 1]. GetItemViewType sorts each bill as paid, due
 * within a week, late or unpaid. OnCreateViewHolder turns that type into a holder whose colours
 * are fixed once in its constructor, and OnBindViewHolder then fills the text and status message
 * on each bind. Row and icon taps go from the holder's click handlers through onClick and
 * onIconClick, which undo the header offset before passing the bill to the delegates supplied by
 * the caller.
 */
using System;
using System.Collections.Generic;
using Android.Widget;
using Android.Graphics;
using AndroidX.RecyclerView.Widget;
using Selfcare.DAL.Models;
using Android.Views;
using static Selfcare.Utils.CommonConstants;
using Android.Content;
using Selfcare.BL.Enum;
using Selfcare.Utils;
using AndroidX.Core.Content;

namespace Selfcare.Droid
{
    public class InvoicesListAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Backing bills, kept as the caller's list reference; index i is shown at adapter position
        /// i + 1.
        /// </summary>
        private List<BillsHistoryResponse> invoicesItems;
        /// <summary>
        /// Invoked with the tapped row view and its bill when the body of a row is clicked.
        /// </summary>
        private OnItemClickListenerDelegate<BillsHistoryResponse> onItemClicked;
        /// <summary>
        /// Invoked the same way when the row's info icon is clicked.
        /// </summary>
        private OnItemClickListenerDelegate<BillsHistoryResponse> onIconClicked;
        private Context context;
        /// <summary>
        /// With an empty list this is 1, so only the header is shown; every other position assumes
        /// that index position - 1 exists.
        /// </summary>
        public override int ItemCount => invoicesItems.Count + 1; // the + 1 is for the header view

        /// <summary>
        /// View types returned by GetItemViewType and switched on in OnCreateViewHolder and
        /// OnBindViewHolder. The numbers must stay distinct, because RecyclerView reuses a holder
        /// only for rows of the same type.
        /// </summary>
        enum RowTypes
        {
            HEADER = 0,
            PAID = 1,
            UNPAID = 2,
            DUE = 3,
            LATE = 4
        }

        /// <summary>
        /// Stores the list and callbacks as given; the context supplies the string and colour
        /// resources used when binding.
        /// </summary>
        public InvoicesListAdapter(
            List<BillsHistoryResponse> data,
            OnItemClickListenerDelegate<BillsHistoryResponse> onItemClicked,
            OnItemClickListenerDelegate<BillsHistoryResponse> onIconClicked, Context context)
        {
            this.invoicesItems = data;
            this.onItemClicked = onItemClicked;
            this.onIconClicked = onIconClicked;
            this.context = context;
        }

        /// <summary>
        /// Receives the holder's adapter position, so subtracting 1 skips the header: position 1
        /// passes invoicesItems[0].
        /// </summary>
        private void onClick(View view, int position)
        {
            onItemClicked(view, invoicesItems[position - 1]);
        }

        private void onIconClick(View view, int position)
        {
            onIconClicked(view, invoicesItems[position- 1]);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // The header holder only gets fixed string resources and no bill data, so binding ends
            // here for position 0.
            if (holder.GetType() == typeof(InvoicesHeaderViewHolder))
            {
                var viewHolder = holder as InvoicesHeaderViewHolder;
                viewHolder.month.Text = context.GetString(Resource.String.invoices_header_month);
                viewHolder.total.Text = context.GetString(Resource.String.total_value_label);
                viewHolder.action.Text = context.GetString(Resource.String.detailed_bill_title);
                return;
            }
            var itemPosition = position - 1; // caused by the header 

            // Every non-header type is created as InvoicesItemViewHolder, so this cast holds for
            // all other positions.
            var itemViewHolder = (InvoicesItemViewHolder) holder;
            itemViewHolder.dueMonth.Text = DateUtils.DatetimeFormatter(invoicesItems[itemPosition].billEndDate, DateUtils.DateFormats.MONTH_YEAR_DASHED, "/");
            itemViewHolder.dueTotal.Text = invoicesItems[itemPosition].DueAmount;
            itemViewHolder.forwardAmount.Text = invoicesItems[itemPosition].PaidAmount;
            // Days until the payment due date, computed the same way GetItemViewType computes
            // them; the switch below uses the value for the due and late messages.
            var dueDays = DateUtils.DueInDatetime(invoicesItems[itemPosition].paymentDueDate);
            if (invoicesItems[itemPosition].paymentDesc == BillHistoryPaymentStatus.PARTIALYPAID)
            {
                itemViewHolder.forwardAmount.Text = invoicesItems[itemPosition].PaidAmount;
                itemViewHolder.dueTotal.Text = invoicesItems[itemPosition].DueAmount;
            }
            // Recycled holders are reused across rows, so the forwarded amount is hidden or shown
            // again on every bind; paid rows keep it hidden.
            if (invoicesItems[itemPosition].paidAmount == 0.00)
                itemViewHolder.forwardAmount.Visibility = ViewStates.Gone;
            else if (itemViewHolder.ItemViewType != (int)RowTypes.PAID)
                itemViewHolder.forwardAmount.Visibility = ViewStates.Visible;

            // ItemViewType is the value GetItemViewType returned for this row, so the branch
            // matches the colours the holder was built with.
            var rowType = itemViewHolder.ItemViewType;
            switch (rowType)
            {
                case (int)RowTypes.PAID:
                    // Paid rows show the paid amount in the total column instead of the due amount
                    // set above.
                    itemViewHolder.dueTotal.Text = invoicesItems[itemPosition].PaidAmount;
                    itemViewHolder.dueMessage.Text = context.GetString(Resource.String.invoices_paid);
                    break;
                case (int)RowTypes.DUE:
                    // Here dueDays lies in 0..7, because GetItemViewType returns DUE only for that
                    // range. A value of 0 gets its own "today" message, and a value such as 3
                    // fills the format with "3".
                    if(dueDays == 0)
                    {
                        itemViewHolder.dueMessage.Text = context.GetString(Resource.String.invoice_due_today);
                    }
                    else
                    {
                        itemViewHolder.dueMessage.Text = string.Format(context.GetString(Resource.String.invoices_due), dueDays.ToString());

                    }
                    break;
                case (int)RowTypes.LATE:
                    // Late rows have a negative dueDays; negating it gives a positive count, so -4
                    // is shown as "4".
                    itemViewHolder.dueMessage.Text = string.Format(context.GetString(Resource.String.invoices_late), (dueDays * -1).ToString());
                    break;
                default:
                    if (invoicesItems[itemPosition].paidAmount == 0.00)
                        itemViewHolder.forwardAmount.Visibility = ViewStates.Gone;
                        itemViewHolder.dueMessage.Text = context.GetString(Resource.String.invoices_unpaid);
                        
                        // Only unpaid rows set the month colour during binding; paid, due and late
                        // holders keep the colour set in their constructor.
                        itemViewHolder.dueMonth.SetTextColor(ContextCompat.GetColorStateList(context, Resource.Color.black));
                    break;
            }
        }

        /// <summary>
        /// Every status type inflates the same item layout, and the RowTypes value passed in
        /// selects the holder's colours. Any unknown viewType falls back to an unpaid holder.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            switch (viewType)
            {
                case (int)RowTypes.HEADER:
                    return new InvoicesHeaderViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.invoices_list_header, parent, false));
                case (int)RowTypes.PAID:
                    return new InvoicesItemViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_invoices, parent, false), onClick, onIconClick, RowTypes.PAID, context);
                case (int)RowTypes.DUE:
                    return new InvoicesItemViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_invoices, parent, false), onClick, onIconClick, RowTypes.DUE, context);
                case (int)RowTypes.LATE:
                    return new InvoicesItemViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_invoices, parent, false), onClick, onIconClick, RowTypes.LATE, context);
                default:
                    return new InvoicesItemViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_invoices, parent, false), onClick, onIconClick, RowTypes.UNPAID, context);
            }
        }

        private bool isPaid(BillsHistoryResponse invoicesItem)
        {
            var totalMinusForw = invoicesItem.balanceOutMny - invoicesItem.balanceFwdMny;
            if (totalMinusForw <= 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The order of the checks matters: header first, then paid status, then due date. For a
        /// bill that is not paid, dueDays 10 gives UNPAID, 7 or 0 gives DUE, and -1 gives LATE.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            if (isPositionHeader(position))
            {
                return (int)RowTypes.HEADER;
            }
            if (invoicesItems[position - 1].paymentDesc == BillHistoryPaymentStatus.PAID)
            {
                return (int)RowTypes.PAID;
            }
            var dueDays = DateUtils.DueInDatetime(invoicesItems[position - 1].paymentDueDate);
            if (dueDays <= 7)
            {
                if (dueDays < 0)
                {
                    return (int)RowTypes.LATE;
                }
                return (int)RowTypes.DUE;
            }
            return (int)RowTypes.UNPAID;
            
        }

        private bool isPositionHeader(int position)
        {
            return position == 0;
        }

        private void blackToRed(TextView view)
        {
            view.SetTextColor(ContextCompat.GetColorStateList(context, Resource.Color.red));
        }

        /// <summary>
        /// Holds the views of one bill row. Colours and the initial visibility of the forwarded
        /// amount are set once per type here, and they persist because the holder is reused only
        /// for rows of that same type.
        /// </summary>
        private class InvoicesItemViewHolder : RecyclerView.ViewHolder
        {
            public TextView dueMonth { get; set; }
            public TextView dueMessage { get; set; }
            public TextView dueTotal { get; set; }
            public ImageView icon { get; set; }
            public Components.RoundedCornersTextView forwardAmount { get; set; }

            public InvoicesItemViewHolder(View itemView, Action<View, int> itemListener, Action<View, int> iconListener, RowTypes type, Context context) : base(itemView)
            {
                dueMonth = itemView.FindViewById<TextView>(Resource.Id.invoices_due_month);
                dueMessage = itemView.FindViewById<TextView>(Resource.Id.invoices_due_message);
                dueTotal = itemView.FindViewById<TextView>(Resource.Id.invoices_total);
                icon = itemView.FindViewById<ImageView>(Resource.Id.invoice_info_icon);
                forwardAmount = itemView.FindViewById<Components.RoundedCornersTextView>(Resource.Id.invoices_forward_amount);
                // The forwarded amount is visible by default; only the PAID type hides it here,
                // and OnBindViewHolder adjusts it again for each bill.
                forwardAmount.Visibility = ViewStates.Visible;
                // base.Position is the holder's position at click time, with the header counted;
                // the adapter's callbacks subtract 1 to find the bill.
                ItemView.Click += (sender, eventArgs) => itemListener(itemView, base.Position);
                icon.Click += (sender, eventArgs) => iconListener(itemView, base.Position);
                switch (type)
                {
                    case (RowTypes.PAID):
                        // Paid rows use the header_button_enabled colour for the month, message
                        // and total.
                        dueMonth.SetTextColor(ContextCompat.GetColorStateList(context, Resource.Color.header_button_enabled));
                        dueMessage.SetTextColor(ContextCompat.GetColorStateList(context, Resource.Color.header_button_enabled));
                        dueTotal.SetTextColor(ContextCompat.GetColorStateList(context, Resource.Color.header_button_enabled));
                        forwardAmount.Visibility = ViewStates.Gone;
                        break;
                    case (RowTypes.DUE):
                        // Due and late rows share the same red styling on all three text views.
                        dueMessage.SetTextColor(ContextCompat.GetColorStateList(context, Resource.Color.red));
                        dueTotal.SetTextColor(ContextCompat.GetColorStateList(context, Resource.Color.red));
                        dueMonth.SetTextColor(ContextCompat.GetColorStateList(context, Resource.Color.red));
                        break;
                    case (RowTypes.LATE):
                        dueMessage.SetTextColor(ContextCompat.GetColorStateList(context, Resource.Color.red));
                        dueTotal.SetTextColor(ContextCompat.GetColorStateList(context, Resource.Color.red));
                        dueMonth.SetTextColor(ContextCompat.GetColorStateList(context, Resource.Color.red));
                        break;
                    case (RowTypes.UNPAID):
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Holder for the header row; its three labels get fixed strings on bind.
        /// </summary>
        private class InvoicesHeaderViewHolder : RecyclerView.ViewHolder
        {
            public TextView month { get; set; }
            public TextView total { get; set; }
            public TextView action { get; set; }

            public InvoicesHeaderViewHolder(View headerView) : base(headerView)
            {
                month = headerView.FindViewById<TextView>(Resource.Id.invoice_mounth);
                total = headerView.FindViewById<TextView>(Resource.Id.invoices_total);
                action = headerView.FindViewById<TextView>(Resource.Id.invoice_detailed_action);
            }
        }

    }
}
