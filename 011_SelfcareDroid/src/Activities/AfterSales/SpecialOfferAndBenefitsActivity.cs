using Android.App;
using Android.Content.PM;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.BL.Models;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Activities.Plans;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.ViewModels.AfterSales;

namespace Selfcare.Droid.Activities.AfterSales
{
    /// <summary>
    /// The special offers and benefits page (page key SpecialOfferAndBenefitsView), two tabs. Special offers: the offers
    /// sent to the line; a tap on one hands it to the view model, which opens its details or, when the balance does not
    /// cover its price, the card payment, whose saved cards are offered in the payment sheet. Your benefits: the line's
    /// benefits under their header, or the backend's message when it has none; a tap on one claims it through the view
    /// model, after the fixed line's notice when the backend sent one.
    /// </summary>
    [Activity(Label = "SpecialOfferAndBenefitsActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SpecialOfferAndBenefitsActivity : Matrixx20BaseNavigationActivity<SpecialOfferAndBenefitsViewModel>
    {
        RecyclerView special_offers_list, benefits_list;
        OoTabLayout tabs;
        LinearLayout benefits_layout;
        TextView benefits_header, benefits_error;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            SetContentView(Resource.Layout.activity_special_offer_and_benefits);
            tabs = FindViewById<OoTabLayout>(Resource.Id.special_offers_tab_layout);
            PlanSelectionActivity.ShowTabs(this, tabs, ViewModel.TabElements, ViewModel.SelectedTabLayoutElementIndex);
            special_offers_list = FindViewById<RecyclerView>(Resource.Id.special_offers_list);
            special_offers_list.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Vertical, false));
            special_offers_list.SetAdapter(ViewModel.InboxPromotionsList.GetRecyclerAdapter(BindOffer,
                (parent, viewType) => new SpecialOffersItemViewHolder(LayoutInflater.Inflate(Resource.Layout.view_special_offers_item, parent, false))));
            benefits_layout = FindViewById<LinearLayout>(Resource.Id.benefits_layout);
            benefits_header = FindViewById<TextView>(Resource.Id.benefits_header);
            benefits_error = FindViewById<TextView>(Resource.Id.benefits_error);
            benefits_list = FindViewById<RecyclerView>(Resource.Id.benefits_list);
            benefits_list.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Vertical, false));
            benefits_list.SetAdapter(ViewModel.BenefitsCollection.GetRecyclerAdapter(BindBenefit,
                (parent, viewType) => new BenefitsCardViewHolder(LayoutInflater.Inflate(Resource.Layout.view_benefits_card, parent, false))));
        }

        void BindOffer(SpecialOffersItemViewHolder row, OneInboxPromotion offer, int position)
        {
            row.SetHolder(row, offer);
            row.OnItemClicked -= OpenOffer;
            row.OnItemClicked += OpenOffer;
        }

        void OpenOffer(object sender, OneInboxPromotion offer) => ViewModel.NavigateToDetailsPage(offer);

        void BindBenefit(BenefitsCardViewHolder row, BenefitsItem benefit, int position)
        {
            row.SetHolder(row, benefit);
            row.OnItemClicked -= ChooseBenefit;
            row.OnItemClicked += ChooseBenefit;
        }

        void ChooseBenefit(object sender, BenefitsItem benefit)
        {
            if (ViewModel.FixedLine != null)
                ViewModel.ShowFixedLinePopup(benefit);
            else
                ViewModel.ChooseBenefits(benefit);
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(ShowPaymentCardsWhenFilled(() => "CVM_OFFERS"));
            // The chosen tab goes to the view model, which shows the offers or the benefits.
            _bindings.Add(this.SetBinding(() => tabs.SelectedTabIndex, () => ViewModel.SelectedTabLayoutElementIndex));
            _bindings.Add(this.SetBinding(() => ViewModel.ShowOffers, () => special_offers_list.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.ShowBenefits, () => benefits_layout.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.BenefitsHeaderTextMessageView, () => benefits_header.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.BenefitsTextErrorMessageView, () => benefits_error.Text));
        }
    }
}
