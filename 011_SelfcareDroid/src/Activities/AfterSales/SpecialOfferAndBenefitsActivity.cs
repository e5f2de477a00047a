using Android.App;
using Android.Content.PM;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.BL.Models;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.PCL.ViewModels.AfterSales;

namespace Selfcare.Droid.Activities.AfterSales
{
    /// <summary>
    /// The special offers page (page key SpecialOfferAndBenefitsView): the offers sent to the line; a tap on one hands it
    /// to the view model, which opens its details or, when the balance does not cover its price, the card payment, whose
    /// saved cards are offered in the payment sheet.
    /// </summary>
    [Activity(Label = "SpecialOfferAndBenefitsActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SpecialOfferAndBenefitsActivity : Matrixx20BaseNavigationActivity<SpecialOfferAndBenefitsViewModel>
    {
        RecyclerView special_offers_list;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            SetContentView(Resource.Layout.activity_special_offer_and_benefits);
            special_offers_list = FindViewById<RecyclerView>(Resource.Id.special_offers_list);
            special_offers_list.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Vertical, false));
            special_offers_list.SetAdapter(ViewModel.InboxPromotionsList.GetRecyclerAdapter(BindOffer,
                (parent, viewType) => new SpecialOffersItemViewHolder(LayoutInflater.Inflate(Resource.Layout.view_special_offers_item, parent, false))));
        }

        void BindOffer(SpecialOffersItemViewHolder row, OneInboxPromotion offer, int position)
        {
            row.SetHolder(row, offer);
            row.OnItemClicked -= OpenOffer;
            row.OnItemClicked += OpenOffer;
        }

        void OpenOffer(object sender, OneInboxPromotion offer) => ViewModel.NavigateToDetailsPage(offer);

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(ShowPaymentCardsWhenFilled(() => "CVM_OFFERS"));
        }
    }
}
