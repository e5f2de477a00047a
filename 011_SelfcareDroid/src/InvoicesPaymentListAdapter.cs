/*
 * Feeds the payment history list. Position 0 is a header of fixed labels, and every later position
 * shows paymentItems[position - 1]. GetItemViewType returns only HEADER or ROW, OnCreateViewHolder
 * inflates the matching layout, and OnBindViewHolder writes the date, status, receipt, method and
 * amount into the row's views. The list is read on every bind rather than copied, so rows reflect
 * whatever the passed list holds at that moment.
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
using static Selfcare.Utils.DateUtils;
using Java.Util.Logging;

namespace Selfcare.Droid
{
    public class InvoicesPaymentListAdapter : RecyclerView.Adapter
    {
        private List<PaymentsHistoryResponse> paymentItems;
        private Context context;
        /// <summary>
        /// An empty payment list gives a count of 1, so only the header row is shown.
        /// </summary>
        public override int ItemCount => paymentItems.Count + 1; // the + 1 is for the header view

        enum RowTypes
        {
            HEADER = 0,
            ROW = 1
        }

        /// <summary>
        /// Keeps the caller's list and context; the context resolves the header strings.
        /// </summary>
        public InvoicesPaymentListAdapter(
            List<PaymentsHistoryResponse> data, Context context)
        {
            this.paymentItems = data;
            this.context = context;
        }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // The header holder gets only fixed labels, so binding stops here for position 0.
            if (holder.GetType() == typeof(PaymentHistoryHeaderViewHolder))
            {
                var viewHolder = holder as PaymentHistoryHeaderViewHolder;
                viewHolder.paymentDate.Text = context.GetString(Resource.String.payment_history_date_header);
                viewHolder.paymentInfo.Text = context.GetString(Resource.String.payment_history_info_header);
                viewHolder.paymentAmount.Text = context.GetString(Resource.String.total_value_label);
                return;
            }
            // Position 1 maps to paymentItems[0], because position 0 is the header.
            var itemPosition = position - 1; // caused by the header 

            var itemViewHolder = (PaymentHistoryItemViewHolder)holder;

            // The payment date uses the same month-year pattern and "/" separator as the invoices
            // list.
            itemViewHolder.paymentDate.Text = DateUtils.DatetimeFormatter(paymentItems[itemPosition].accountPaymentDate, DateUtils.DateFormats.MONTH_YEAR_DASHED, "/");
            
            // Each nullable text field falls back to an empty string, so a recycled holder does
            // not keep the previous row's text.
            if (paymentItems[itemPosition].paymentStatus != null)
            {
                itemViewHolder.paymentStatus.Text = paymentItems[itemPosition].paymentStatus.ToString();
            }
            else
            {
                itemViewHolder.paymentStatus.Text = "";
            }

            if (paymentItems[itemPosition].receiptNo != null)
            {
                itemViewHolder.paymentReceipt.Text = paymentItems[itemPosition].receiptNo.ToString();
            }
            else
            {
                itemViewHolder.paymentReceipt.Text = "";
            }

            // The receipt text is filled in, but the view is set Invisible, which still keeps its
            // space in the layout.
            itemViewHolder.paymentReceipt.Visibility = ViewStates.Invisible;
            
            if (paymentItems[itemPosition].paymentMethodName != null)
            {
                itemViewHolder.paymentMethod.Text = paymentItems[itemPosition].paymentMethodName.ToString();
            }
            else
            {
                itemViewHolder.paymentMethod.Text = "";
            }

            if (paymentItems[itemPosition].paymentAmount.ToString() != null)
            {
                // "N3" gives three decimal places with group separators from the current culture;
                // for example, 1234.5 becomes "1,234.500" under a culture that groups with commas.
                itemViewHolder.paymentAmount.Text = paymentItems[itemPosition].paymentAmount.ToString("N3");
            }
            else
            {
                itemViewHolder.paymentAmount.Text = "";
            }
        }

        /// <summary>
        /// Any type other than HEADER gets a payment row holder.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            switch (viewType)
            {
                case (int)RowTypes.HEADER:
                    return new PaymentHistoryHeaderViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_payment_history_header, parent, false));
                default:
                    return new PaymentHistoryItemViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_payment_history, parent, false));
            }
        }

        public override int GetItemViewType(int position)
        {
            if (isPositionHeader(position))
            {
                return (int)RowTypes.HEADER;
            }

            return (int)RowTypes.ROW;
        }

        private bool isPositionHeader(int position)
        {
            return position == 0;
        }

        /// <summary>
        /// Looks up the five row views once, so each bind only sets their text and visibility.
        /// </summary>
        private class PaymentHistoryItemViewHolder : RecyclerView.ViewHolder
        {
            public TextView paymentDate { get; set; }
            public TextView paymentAmount { get; set; }
            public TextView paymentStatus { get; set; }
            public TextView paymentMethod { get; set; }
            public TextView paymentReceipt { get; set; }

            public PaymentHistoryItemViewHolder(View itemView) : base(itemView)
            {
                paymentDate = itemView.FindViewById<TextView>(Resource.Id.payment_date);
                paymentAmount = itemView.FindViewById<TextView>(Resource.Id.payment_amount);
                paymentStatus = itemView.FindViewById<TextView>(Resource.Id.payment_status);
                paymentMethod = itemView.FindViewById<TextView>(Resource.Id.payment_method);
                paymentReceipt = itemView.FindViewById<TextView>(Resource.Id.payment_receipt);
            }
        }

        /// <summary>
        /// Holder for the three column labels of the header.
        /// </summary>
        private class PaymentHistoryHeaderViewHolder : RecyclerView.ViewHolder
        {
            public TextView paymentDate { get; set; }
            public TextView paymentInfo { get; set; }
            public TextView paymentAmount { get; set; }

            public PaymentHistoryHeaderViewHolder(View headerView) : base(headerView)
            {
                paymentDate = headerView.FindViewById<TextView>(Resource.Id.payment_header_date);
                paymentInfo = headerView.FindViewById<TextView>(Resource.Id.payment_header_info);
                paymentAmount = headerView.FindViewById<TextView>(Resource.Id.payment_header_amount);
            }
        }

    }
}
