/*
 * View holder for one direct-debit card row. It looks up each child view by id once, when the
 * holder is created, and exposes them as public fields that DirectDebitCardAdapter shows, hides
 * and fills on every bind.
 */
using Android.Views;
using Android.Widget;
using Selfcare.Droid.CymevikViewHolders.Base;

namespace Selfcare.Droid.Sections.Common.DirectDebit
{
	public class DirectDebitCardViewHolder : BaseViewHolder
	{
		public TextView card_number;
		public TextView card_validity;		
		public TextView txt_radiobutton_auto_payment;
		public TextView text_add_card;
		public LinearLayout ParentView;
		public ImageView card_type_image;
		public ImageView card_chip_image;
		public LinearLayout direct_debit_card_image;
		public LinearLayout add_card_layout;
		public LinearLayout bottom_auto_payment;
		public Button card_delete_btn;
		public ImageView radio_auto_payment;

		public DirectDebitCardViewHolder(View itemView) : base(itemView)
		{
			// FindViewById returns null when an id is absent from the inflated layout, and the
			// adapter dereferences these fields without checks.
			ParentView= itemView.FindViewById<LinearLayout>(Resource.Id.layout_bill_due);
			direct_debit_card_image=itemView.FindViewById<LinearLayout>(Resource.Id.direct_debit_card_image);
			add_card_layout = itemView.FindViewById<LinearLayout>(Resource.Id.add_card_layout);
			bottom_auto_payment = itemView.FindViewById<LinearLayout>(Resource.Id.bottom_auto_payment);
			card_type_image = itemView.FindViewById<ImageView>(Resource.Id.card_type_image);
			card_chip_image = itemView.FindViewById<ImageView>(Resource.Id.card_chip_image);
			card_number = itemView.FindViewById<TextView>(Resource.Id.card_number);
			card_validity = itemView.FindViewById<TextView>(Resource.Id.card_validity);
			// Must be a Button, because the adapter's delete handler casts the click sender to
			// Button.
			card_delete_btn = itemView.FindViewById<Button>(Resource.Id.btn_delete_card);
			// An ImageView acting as a radio button; the adapter swaps its drawable and stores the
			// row position in its Tag.
			radio_auto_payment = itemView.FindViewById<ImageView>(Resource.Id.radio_auto_payment);
			txt_radiobutton_auto_payment = itemView.FindViewById<TextView>(Resource.Id.txt_radiobutton_auto_payment);
			text_add_card = itemView.FindViewById<TextView>(Resource.Id.text_add_card);
		}
	}
}
