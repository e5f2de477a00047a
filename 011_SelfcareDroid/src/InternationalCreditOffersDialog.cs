using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using Selfcare.DAL.Models;

namespace Selfcare.Droid
{
    /// <summary>
    /// Pop-up that hosts the offer list of an international transfer (InternationalCreditOffersFragment)
    /// as its page; the page closes it when an offer is picked.
    /// </summary>
    public class InternationalCreditOffersDialog : NavigationDialogFragment
    {
        /// <summary>
        /// Argument keys of the currencies, shared with the offers page.
        /// </summary>
        public static readonly string DESTINATION_CURRENCY = "DESTINATION_CURRENCY";
        public static readonly string LOCAL_CURRENCY = "LOCAL_CURRENCY";

        Action<string, string> callback;
        List<InternationalCreditTransferProduct> productList;

        public override int Title => Resource.String.international_credit_offers_dialog_title;

        public static InternationalCreditOffersDialog NewInstance(Action<string, string> callback, List<InternationalCreditTransferProduct> productList, string destinationCurrency, string localCurrency)
        {
            var arguments = new Bundle();
            arguments.PutString(DESTINATION_CURRENCY, destinationCurrency);
            arguments.PutString(LOCAL_CURRENCY, localCurrency);
            return new InternationalCreditOffersDialog { Arguments = arguments, callback = callback, productList = productList };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.dialog_fragment_container, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            var page = InternationalCreditOffersFragment.NewInstance(productList, Arguments.GetString(DESTINATION_CURRENCY, ""), Arguments.GetString(LOCAL_CURRENCY, ""), callback);
            ChildFragmentManager.BeginTransaction()
                .Replace(Resource.Id.dialog_fragment_container, page)
                .Commit();
        }

        public void Show(FragmentManager fragmentManager)
        {
            Show(fragmentManager, Tag);
        }
    }
}
