using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.PCL;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Selfcare.Droid.Activities.AfterSales
{
    /// <summary>
    /// One special offer: its message in the app's language, price and expiry, and Activate, which
    /// subscribes it. The host (a SpecialOfferActionCallBackInterface) hears whether it worked.
    /// </summary>
    public class SpecialOffersDetailFragment : Fragment
    {
        /// <summary>
        /// Set by NewInstance only; a page recreated by the system without it has no offer.
        /// </summary>
        OneInboxPromotion specialOffer;
        LoadingOverlay loadingOverlay;

        public static SpecialOffersDetailFragment NewInstance(OneInboxPromotion specialOffer)
        {
            return new SpecialOffersDetailFragment { specialOffer = specialOffer };
        }

        SpecialOfferActionCallBackInterface Host => Activity as SpecialOfferActionCallBackInterface;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.fragment_special_offer_detail, container, false);
            var (shortMessage, message) = Messages();
            rootView.FindViewById<TextView>(Resource.Id.special_offer_title).Text = shortMessage;
            rootView.FindViewById<TextView>(Resource.Id.special_offer_message).Text = message;
            rootView.FindViewById<TextView>(Resource.Id.special_offer_price).Text = GetString(Resource.String.product_price, specialOffer.Price.ToString());
            rootView.FindViewById<TextView>(Resource.Id.special_offer_expiry).Text = specialOffer.Expiry_time;
            rootView.FindViewById<Button>(Resource.Id.special_offer_activate_button).Click += OnActivateClicked;
            loadingOverlay = LoadingOverlay.NewInstance();
            return rootView;
        }

        /// <summary>
        /// The offer's own text when it is in the app's language, else its first additional message.
        /// </summary>
        (string shortMessage, string message) Messages()
        {
            string language = Selfcare.Utils.Globals.BestMatch == Selfcare.BL.Enum.Language.ARABIC ? "Arabic" : "English (UK)";
            if (specialOffer.Message_lang == language || specialOffer.AdditionalMessages?.AdditionalMessage == null || specialOffer.AdditionalMessages.AdditionalMessage.Length == 0)
                return (specialOffer.Short_message, specialOffer.Message);
            var other = specialOffer.AdditionalMessages.AdditionalMessage[0];
            return (other.ShortMessage, other.Message);
        }

        void OnActivateClicked(object sender, EventArgs e)
        {
            int catalogId = int.TryParse(specialOffer.Additional_params?.Offer_id_preprovisioned, out var offerId) ? offerId : (int)specialOffer.Id;
            loadingOverlay.Show(ChildFragmentManager, false);
            DataPlanManager.SubscribeSpecialOffer(catalogId, new RequestHandler<SubscribeSpecialOfferResponse>(OnActivated, OnActivationFailure));
        }

        void OnActivated(SubscribeSpecialOfferResponse response)
        {
            loadingOverlay.Dismiss();
            ConfirmationDialogFragment.NewInstance(GetString(Resource.String.success), response.message, ConfirmationDialogFragment.ButtonConfiguration.Ok)
                .SetPrimaryButtonAction((dialog, which) =>
                {
                    ((ConfirmationDialogFragment)dialog).Dismiss();
                    // The page put this fragment on its back stack: it leaves it first, so the page's back closes the page.
                    var host = Host;
                    ParentFragmentManager.PopBackStackImmediate();
                    host?.OnSuccess();
                })
                .Show(ChildFragmentManager);
        }

        void OnActivationFailure(RequestError error)
        {
            loadingOverlay.Dismiss();
            ErrorDialogFragment.NewInstance(error.Message).Show(ChildFragmentManager);
            Host?.OnFailure();
        }
    }
}
