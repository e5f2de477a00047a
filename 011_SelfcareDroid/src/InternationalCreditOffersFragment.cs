/*
 * Shows international credit transfer offers as tappable rows inside a navigation dialog page.
 * NewInstance stores the two currency codes in Arguments, while the product list and callback are
 * kept only in fields set by the constructor. OnCreateView reads the currencies first and then
 * adds one inflated row per product to the scroll_view layout, because every row's text is
 * formatted with those currencies. Tapping a row closes the parent dialog and hands the product
 * value and an "amount / price" label to the callback.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using Selfcare.DAL.Models;

namespace Selfcare.Droid
{
	public class InternationalCreditOffersFragment : NavigationDialogFragment
	{
		public override int Title
		{
			get
			{
				return Resource.String.international_credit_offers_dialog_title;
			}
		}

		public override string TitleString
		{
			get
			{
				return Resources.GetString(Title);
			}
		}

		View rootView;
		LayoutInflater inflater;

		LinearLayout offerListView;
		/// <summary>
		/// Receives the chosen product's value as a string and its display label; it may be null,
		/// since it is invoked with a null-conditional call.
		/// </summary>
		Action<string, String> callback;
		List<InternationalCreditTransferProduct> productList;
		/// <summary>
		/// Both currencies stay empty until OnCreateView reads them from Arguments.
		/// </summary>
		string destinationCurrency = "";
		string localCurrency = "";
		/// <summary>
		/// Used by the system to recreate the page; product list and callback live only in fields,
		/// not in Arguments, so a recreated page lists no offers.
		/// </summary>
		public InternationalCreditOffersFragment()
		{
		}

		public InternationalCreditOffersFragment(List<InternationalCreditTransferProduct> productList, Action<String, String> callback)
		{
			this.callback = callback;
			this.productList = productList;
		}

		/// <summary>
		/// OnCreateView reads Arguments without a null check, so pages built with the plain
		/// constructors have no Arguments set.
		/// </summary>
		public static InternationalCreditOffersFragment NewInstance(List<InternationalCreditTransferProduct> productList, string destinationCurrency, string localCurrency, Action<String, String> callback)
		{
			var fragment = new InternationalCreditOffersFragment(productList, callback);
			var bundle = new Bundle();
			bundle.PutString(InternationalCreditOffersDialog.DESTINATION_CURRENCY, destinationCurrency);
			bundle.PutString(InternationalCreditOffersDialog.LOCAL_CURRENCY, localCurrency);
			fragment.Arguments = bundle;
			return fragment;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			rootView = inflater.Inflate(Resource.Layout.international_credit_transfer_offers_fragment, container, false);
			this.inflater = inflater;
			// This must run before setOfferListView, because the row text is formatted with these
			// currencies.
			destinationCurrency = Arguments.GetString(InternationalCreditOffersDialog.DESTINATION_CURRENCY, "");
			localCurrency = Arguments.GetString(InternationalCreditOffersDialog.LOCAL_CURRENCY, "");

			offerListView = rootView.FindViewById<LinearLayout>(Resource.Id.scroll_view);
			setOfferListView(offerListView);
			return rootView;
		}

		private void setOfferListView(LinearLayout offerListView)
		{
			if (productList != null)
			{
				foreach (var offer in productList)
				{
					View offerLayout = setOfferLayout(offer);
					// Each foreach iteration gets its own offer variable, so each row's handler
					// reports its own product.
					offerLayout.Click += (sender, eventArgs) =>
					{
						onProductClicked(offer);
					};
					offerListView.AddView(offerLayout);
				}
			}
		}

		private View setOfferLayout(InternationalCreditTransferProduct productOffer)
		{
			// The row is inflated without a parent; the caller attaches it to the list afterwards.
			var itemView = (LinearLayout)inflater.Inflate(Resource.Layout.international_credit_transfer_offers_row, null, false);
			var amount = itemView.FindViewById<TextView>(Resource.Id.amount_value);
			var price = itemView.FindViewById<TextView>(Resource.Id.amount_price);

			amount.Text = GetString(Resource.String.international_credit_transfer_offers_amount_value, productOffer.product, destinationCurrency);
			price.Text = GetString(Resource.String.international_credit_transfer_offers_price_value, productOffer.retailPrice, localCurrency);

			return itemView;
		}

		private void onProductClicked(InternationalCreditTransferProduct offer)
		{
			((NavigationDialogFragment)ParentFragment).Dismiss();
			// The label repeats the row's two format strings joined by " / ", so the caller sees
			// the same text the row showed.
			var valueString = GetString(Resource.String.international_credit_transfer_offers_amount_value, offer.product, destinationCurrency);
			var divider = " / ";
			var priceString = GetString(Resource.String.international_credit_transfer_offers_price_value, offer.retailPrice, localCurrency);
			var itemString = valueString + divider + priceString;
			callback?.Invoke(offer.product.ToString(), itemString);
		}
	}
}
