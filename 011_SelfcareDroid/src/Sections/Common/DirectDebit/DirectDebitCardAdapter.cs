/*
 * Adapter for the direct-debit card list, built on the shared BaseAdapter. When there are at most
 * two cards, it appends a placeholder entry with an empty card number that renders as an add-card
 * tile. Binding masks each number to its last four digits, picks a background by position and a
 * brand icon by card type, and marks the default card. Taps on the delete button, the
 * default-payment radio and the add tile raise onClickDelete, onClickUpdate and addNewCard.
 * Binding reads _items from the base class, while the click handlers index the elements
 * collection, both by the row position stored in view tags.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using AndroidX.RecyclerView.Widget;
using static AndroidX.RecyclerView.Widget.RecyclerView;
using Android.Views;
using Android.Widget;
using Selfcare.Droid.CymevikAdapters;
using AndroidX.Core.Content;
using Selfcare.PCL.Legacy.DAL.Models.DirectDebit;
using AndroidX.Fragment.App;
using Android.Content;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.CymevikCore.Managers;
using Language = Selfcare.BL.Enum.Language;

namespace Selfcare.Droid.Sections.Common.DirectDebit
{
	public class DirectDebitCardAdapter : CymevikAdapters.BaseAdapter<DirectDebitCardDetail>, View.IOnClickListener
	{
		public Fragment _Fragment;
		/// <summary>
		/// Raised with the card at the tapped row's position.
		/// </summary>
		public EventHandler<DirectDebitCardDetail> onClickDelete;
		/// <summary>
		/// Raised after the tapped card has become the only default and the list has been redrawn.
		/// </summary>
		public EventHandler<DirectDebitCardDetail> onClickUpdate;
		public EventHandler addNewCard;
		public LoadingOverlay _LoadingOverlay;
		public Context Context;
		DirectDebitCardDetail serviceDirectDebitInformation;
		ObservableCollection<DirectDebitCardDetail> elements;
		/// <summary>
		/// Collects every tapped row index, duplicates included.
		/// </summary>
		List<int> rowIndexes;
		protected LanguageManager _languageManager;

		public DirectDebitCardAdapter(Context context, ObservableCollection<DirectDebitCardDetail> elements) : base(context, elements, CreateViewHolder)
		{
			Context = context;
			this.elements = elements;

			// Counts 0, 1 and 2 get a placeholder; for example, two cards make three rows, the
			// third being the add tile. The placeholder is added to the caller's own collection.
			if (this.elements.Count<=2)
			{
				DirectDebitCardDetail debitCardDetail = new DirectDebitCardDetail();
				debitCardDetail.cardNo = "";
				elements.Add(debitCardDetail);
			}
			rowIndexes = new List<int>();
		}

		private static CymevikViewHolders.Base.BaseViewHolder CreateViewHolder(ViewGroup parent, LayoutInflater inflater, int type, ObservableCollection<DirectDebitCardDetail> elements)
		{
			return new DirectDebitCardViewHolder(inflater.Inflate(Resource.Layout.the_custom_layout, parent, false));
		}

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			// Fetched on every bind; the label lookups below require it to be registered.
			if (SimpleIoc.Default.IsRegistered<LanguageManager>())
			{
				_languageManager = SimpleIoc.Default.GetInstance<LanguageManager>();
			}
			DirectDebitCardViewHolder debitCardHolder = (DirectDebitCardViewHolder)holder;
			// The mask order follows BestMatch, while the gravity below follows ActiveLanguage.
			// For "1234567812345678" the result is "5678•••• •••• •••• " in Arabic and "•••• ••••
			// •••• 5678" otherwise. A null number yields the mask alone, because the ?. call gives
			// null before concatenation.
			if (Selfcare.Utils.Globals.BestMatch == BL.Enum.Language.ARABIC)
			{
				if (_items[position].cardNo != "")
					debitCardHolder.card_number.Text = _items[position].cardNo?.Substring(_items[position].cardNo.Length - 4) + "•••• •••• •••• ";
			}
			else
			{
				if (_items[position].cardNo != "")
					debitCardHolder.card_number.Text = "•••• •••• •••• " + _items[position].cardNo?.Substring(_items[position].cardNo.Length - 4);
			}
			if(Selfcare.Utils.Globals.ActiveLanguage == BL.Enum.Language.ARABIC)
			{
				debitCardHolder.card_number.SetForegroundGravity(GravityFlags.End);
			}
			else
			{
				debitCardHolder.card_number.SetForegroundGravity(GravityFlags.Start);
			}

			debitCardHolder.card_validity.Text = "";

			debitCardHolder.txt_radiobutton_auto_payment.Text = _languageManager.Language.Label.AutoPay;
			debitCardHolder.text_add_card.Text = _languageManager.Language.Label.AddCard;
			debitCardHolder.bottom_auto_payment.Visibility = ViewStates.Visible;
			// Only an empty string marks the placeholder row; a null card number takes the card
			// branch.
			if (_items[position].cardNo == "")
			{
				debitCardHolder.add_card_layout.Visibility = ViewStates.Visible;
				// Removing the handler before adding it keeps recycled holders from firing one
				// click several times.
				debitCardHolder.add_card_layout.Click -= Add_card_layout_Click;
				debitCardHolder.add_card_layout.Click += Add_card_layout_Click;
				debitCardHolder.direct_debit_card_image.Visibility = ViewStates.Gone;
				debitCardHolder.bottom_auto_payment.Visibility = ViewStates.Gone;
			}
			else
			{
				debitCardHolder.add_card_layout.Visibility = ViewStates.Gone;
				debitCardHolder.direct_debit_card_image.Visibility = ViewStates.Visible;
				debitCardHolder.bottom_auto_payment.Visibility = ViewStates.Visible;
				// Positions 0 and 1 get their own backgrounds; position 2 and beyond share the
				// third.
				if (position == 0)
					debitCardHolder.direct_debit_card_image.SetBackgroundResource(Resource.Drawable.debitcardbg0);
				else if (position == 1)
					debitCardHolder.direct_debit_card_image.SetBackgroundResource(Resource.Drawable.debitcardbg1);
				else
					debitCardHolder.direct_debit_card_image.SetBackgroundResource(Resource.Drawable.debitcardbg2);

				// The check ignores case, and any type other than visa gets the Mastercard icon.
				if (_items[position].cardType.ToLower().Equals("visa"))
					debitCardHolder.card_type_image.SetImageDrawable(ContextCompat.GetDrawable(Context, Resource.Drawable.direct_debit_card_visa_icon));
				else
					debitCardHolder.card_type_image.SetImageDrawable(ContextCompat.GetDrawable(Context, Resource.Drawable.direct_debit_card_mastercard_icon));
			}
			if (_items[position].isDefaultCard)
			{
				debitCardHolder.radio_auto_payment.SetImageDrawable(ContextCompat.GetDrawable(Context, Resource.Drawable.selected_payment_button));
			}
			else
			{
				debitCardHolder.radio_auto_payment.SetImageDrawable(ContextCompat.GetDrawable(Context, Resource.Drawable.default_payment_button));
			}
			// OnClick casts this tag straight back to int, so it must stay a boxed int.
			debitCardHolder.radio_auto_payment.Tag = position;
			debitCardHolder.radio_auto_payment.SetOnClickListener(this);
			debitCardHolder.card_delete_btn.Click -= Card_delete_btn_Click;
			debitCardHolder.card_delete_btn.Click += Card_delete_btn_Click;
			// Card_delete_btn_Click reads this position from the tag.
			debitCardHolder.card_delete_btn.Tag = position;
		}

		private void Card_delete_btn_Click(object sender, EventArgs e)
		{
			// The sender must be a Button; the tag is parsed through its text form.
			var index = int.Parse(((sender as Button).Tag).ToString());
			onClickDelete?.Invoke(this, elements[index]);
		}

		private void Add_card_layout_Click(object sender, EventArgs e)
		{
			addNewCard?.Invoke(sender, e);
		}

		public void OnClick(View v)
		{
			var tag = (int)v.Tag;
			rowIndexes.Add(tag);
			// Clearing every entry first, the placeholder included, makes the toggle below always
			// end true. For example, tapping row 1 while row 0 is default leaves only row 1 as
			// default.
			foreach (var obj in elements)
			{
				obj.isDefaultCard = false;
			}
			elements[tag].isDefaultCard = !elements[tag].isDefaultCard;
			serviceDirectDebitInformation = elements[tag];
			// The redraw happens before the listener is told of the change.
			NotifyDataSetChanged();
			onClickUpdate?.Invoke(this, elements[tag]);
		}
	}
}
