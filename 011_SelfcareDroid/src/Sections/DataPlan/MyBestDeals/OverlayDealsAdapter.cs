using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData;

namespace Selfcare.Droid.Sections.DataPlan.MyBestDeals
{
    /// <summary>
    /// The pages of the offers overlay, one per offer: its picture, name and description, the
    /// subscribe button (reported to the subscribe listener) and the close button (which closes the
    /// overlay, as its own close does, and is reported to the close listener with all the offers).
    /// </summary>
    public class OverlayDealsAdapter : FragmentStatePagerAdapter
    {
        private readonly List<PromotionBanners> _offers;
        private readonly OverlayDealsDialogFragment.SubscribeMBDButtonClickListener _subscribeListener;
        private readonly OverlayDealsDialogFragment.CloseButtonClickListener _closeListener;

        public OverlayDealsAdapter(FragmentManager fragmentManager, List<PromotionBanners> offers,
            OverlayDealsDialogFragment.SubscribeMBDButtonClickListener subscribeListener,
            OverlayDealsDialogFragment.CloseButtonClickListener closeListener) : base(fragmentManager)
        {
            _offers = offers ?? new List<PromotionBanners>();
            _subscribeListener = subscribeListener;
            _closeListener = closeListener;
        }

        public override int Count => _offers.Count;

        public override Fragment GetItem(int position) => new OverlayDealPageFragment(this, position);

        private class OverlayDealPageFragment : Fragment
        {
            private readonly OverlayDealsAdapter _adapter;
            private readonly int _position;

            public OverlayDealPageFragment(OverlayDealsAdapter adapter, int position)
            {
                _adapter = adapter;
                _position = position;
            }

            public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
            {
                var offer = _adapter._offers[_position];
                var view = inflater.Inflate(Resource.Layout.overlay_deal_page, container, false);
                view.FindViewById<OoImageView>(Resource.Id.overlay_deal_image).ImageUrl = offer.url;
                view.FindViewById<TextView>(Resource.Id.overlay_deal_title).Text = offer.offerName;
                view.FindViewById<TextView>(Resource.Id.overlay_deal_description).Text = offer.offerDesc;
                var subscribe = view.FindViewById<Button>(Resource.Id.overlay_deal_subscribe_button);
                subscribe.Text = offer.buttonText;
                subscribe.Click += (sender, e) => _adapter._subscribeListener?.OnSubscribeClick(new OnbPageElements
                {
                    Index = _position,
                    Title = offer.offerName,
                    Description = offer.offerDesc,
                    ButtonTitle = offer.buttonText,
                    OfferCalogID = offer.offerId,
                    ShowSubscribeButton = true
                });
                view.FindViewById<ImageView>(Resource.Id.overlay_deal_close_button).Click += (sender, e) =>
                {
                    ((OverlayDealsDialogFragment)ParentFragment).DismissPopUp();
                    _adapter._closeListener?.OnOverlayCloseClicked(_adapter._offers);
                };
                return view;
            }
        }
    }
}
