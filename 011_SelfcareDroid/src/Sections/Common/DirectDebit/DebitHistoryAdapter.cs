/*
 * RecyclerView adapter that renders direct-debit records in one of two modes chosen by a
 * DirectDebitEnum. In status mode a row shows the subscription date and an Active or Cancelled
 * label. In history mode it shows the deposit date, the amount and a payment-status text, with an
 * arrow only for successful payments. Each branch sets visibility both ways because rows are
 * recycled between modes. UpdateData swaps the list and the mode together and redraws every row.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Selfcare.Droid;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.Legacy.DAL.Models.DirectDebit;
using Selfcare.Utils;
using static Selfcare.Utils.DateUtils;

namespace Selfcare.Droid.Sections.Common.DirectDebit
{
	public class DebitHistoryAdapter : RecyclerView.Adapter
	{
		/// <summary>
		/// Used to resolve string resources for labels.
		/// </summary>
		Activity context;
		List<TransactionHistoryData> directDebitHistoryData;
		DirectDebitEnum status;


		public DebitHistoryAdapter(Activity context, List<TransactionHistoryData> directDebitHistoryData, DirectDebitEnum status)
		{
			this.context = context;
			this.directDebitHistoryData = directDebitHistoryData;
			this.status = status;
		}

		/// <summary>
		/// The count follows whichever list UpdateData last supplied.
		/// </summary>
		public override int ItemCount => directDebitHistoryData.Count;

		/// <summary>
		/// Ids are plain positions, so they are not tied to particular records across updates.
		/// </summary>
		public override long GetItemId(int position) => position;
		public class HistoryViewHolder : RecyclerView.ViewHolder
		{
			public TextView dateTextView;
			public TextView priceTextView;

			public LinearLayout paymentStatusLayout;
			public TextView subscriptionStatusTextView;
			public TextView paymentStatusTextView;
			public ImageView rightArrowIcon;
			public HistoryViewHolder(View itemView) : base(itemView)
			{
				dateTextView = itemView.FindViewById<TextView>(Resource.Id.date_txt);
				priceTextView = itemView.FindViewById<TextView>(Resource.Id.price_txt);
				paymentStatusLayout = itemView.FindViewById<LinearLayout>(Resource.Id.payment_status_layout);
				subscriptionStatusTextView = itemView.FindViewById<TextView>(Resource.Id.status_txt);
				paymentStatusTextView = itemView.FindViewById<TextView>(Resource.Id.payment_status_txt);
				rightArrowIcon = itemView.FindViewById<ImageView>(Resource.Id.right_arrow_icon);
			}
		}
		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			// OnCreateViewHolder only ever builds HistoryViewHolder, so this cast succeeds for
			// holders from this adapter.
			var viewHolder = holder as HistoryViewHolder;

			// Modes other than these two set nothing, so a recycled row keeps its previous
			// content.
			if (status == DirectDebitEnum.DIRECTDEBIT_STATUS)
			{
				// The match is exact and case-sensitive: "Active" shows active, while any other
				// value, such as "ACTIVE" or null-free text like "Suspended", shows cancelled.
				var directDebitStatus = directDebitHistoryData[position].Status.Equals("Active") ? context.GetString(Resource.String.active) : context.GetString(Resource.String.cancelled);
				// The date is turned into text and parsed again in ParsedDate, using the current
				// culture both times.
				viewHolder.dateTextView.Text = ParsedDate(directDebitHistoryData[position].directDebitDate.ToString());
				// Hides the history-only views that a recycled row may still show.
				viewHolder.priceTextView.Visibility = ViewStates.Gone;
				viewHolder.paymentStatusLayout.Visibility = ViewStates.Gone;
				viewHolder.subscriptionStatusTextView.Text = directDebitStatus;
				viewHolder.subscriptionStatusTextView.Visibility = ViewStates.Visible;

			}
			else if (status == DirectDebitEnum.DIRECTDEBIT_HISTORY)
			{
				var paymentStatus = directDebitHistoryData[position].status;
				viewHolder.dateTextView.Text = ParsedDate(directDebitHistoryData[position].depositDateTime.ToString());
				// The amount is appended after the label and a space using its default ToString,
				// e.g. label + " " + 5.5 gives "label 5.5".
				viewHolder.priceTextView.Text = context.GetString(Resource.String.txt_payment_amount_direct_debit) + " " + directDebitHistoryData[position].depositAmount;
				viewHolder.priceTextView.Visibility = ViewStates.Visible;

				if (paymentStatus == DirecPaymentTransactionEnum.SUCCESSFUL_PAYMENT)
				{
					viewHolder.paymentStatusTextView.Text = context.GetString(Resource.String.txt_view_detail);
					viewHolder.rightArrowIcon.Visibility = ViewStates.Visible;
				}
				else if (paymentStatus == DirecPaymentTransactionEnum.PENDING_PAYMENT)
				{
					viewHolder.paymentStatusTextView.Text = context.GetString(Resource.String.in_progress);
					viewHolder.rightArrowIcon.Visibility = ViewStates.Gone;
				}
				else if (paymentStatus == DirecPaymentTransactionEnum.FAILURE_PAYMENT)
				{
					viewHolder.paymentStatusTextView.Text = context.GetString(Resource.String.failed_transaction);
					viewHolder.rightArrowIcon.Visibility = ViewStates.Gone;
				}
				else
				{
					// Statuses not matched above show the enum value's name.
					viewHolder.paymentStatusTextView.Text = directDebitHistoryData[position].status.ToString();
					viewHolder.rightArrowIcon.Visibility = ViewStates.Gone;
				}
				viewHolder.paymentStatusLayout.Visibility = ViewStates.Visible;
				viewHolder.subscriptionStatusTextView.Visibility = ViewStates.Gone;
			}
		}

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_subscription_history_list, parent, false);
			return new HistoryViewHolder(itemView);
		}
		/// <summary>
		/// DateTime.Parse uses the current culture and throws FormatException for text it cannot
		/// read; the result is then reformatted with "/" separators.
		/// </summary>
		public string ParsedDate(String dateTime)
		{
			DateTime dt = DateTime.Parse(dateTime);
			return DateUtils.DatetimeFormatter(dt, DateUtils.DateFormats.DAY_MONTH_YEAR_DIVIDED, "/");
		}

		/// <summary>
		/// Replaces both the list and the mode, then redraws all rows rather than computing
		/// differences.
		/// </summary>
		internal void UpdateData(List<TransactionHistoryData> directDebitHistoryList, DirectDebitEnum status)
		{
			directDebitHistoryData = directDebitHistoryList;
			this.status = status;
			NotifyDataSetChanged();
		}
	}
}
