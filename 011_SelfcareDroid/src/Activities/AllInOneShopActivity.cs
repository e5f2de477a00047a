using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.DAL.Models;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData;

namespace Selfcare.Droid.Activities
{
    /// <summary>
    /// The shop of a signed-in user (NewLandingPagePostLogin): the shop's categories, each a title and its row of
    /// promotion banners; a banner asks to subscribe to its offer. When the shop service fails its message shows instead.
    /// An offer paid by card lists the line's saved cards in the generic payment cards sheet.
    /// </summary>
    [Activity(Theme = "@style/Selfcare", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AllInOneShopActivity : BaseSideMenuActivity<NewLandingPagePostLoginViewModel>
    {
        View _mainLayout;
        TextView _errorMessage;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            SetContentView(Resource.Layout.all_in_one_shop_layout);
            _mainLayout = FindViewById<View>(Resource.Id.all_in_one_shop_main_layout);
            _errorMessage = FindViewById<TextView>(Resource.Id.all_in_one_shop_error_message);
            var categories = FindViewById<RecyclerView>(Resource.Id.all_in_one_shop_categorys_list);
            categories.SetLayoutManager(new LinearLayoutManager(this));
            categories.SetAdapter(ViewModel.CategorysList.GetRecyclerAdapter<AllInOneCategory, CachingViewHolder>(BindCategory, CreateCategory));
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowNewLandingMainLayout, () => _mainLayout.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowNewLandingErrorMessageView, () => _errorMessage.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.NewLandingErrorMessageViewTitleText, () => _errorMessage.Text));
            // The sheet pays the offer the user said yes to, under the flow the view model asked the cards for.
            _bindings.Add(ShowPaymentCardsWhenFilled(() => ViewModel.CurrentFlowType, sheet =>
            {
                sheet.GenericProductID = ViewModel.BannerPromotion.url;
                sheet.BannerPromotion = ViewModel.BannerPromotion;
            }));
        }

        CachingViewHolder CreateCategory(ViewGroup parent, int viewType) =>
            new AllInOneShopCategorysHolder(LayoutInflater.Inflate(Resource.Layout.all_in_one_shop_categorys_item, parent, false));

        void BindCategory(CachingViewHolder holder, AllInOneCategory category, int position)
        {
            var row = (AllInOneShopCategorysHolder)holder;
            row.SetHolder(holder, category, this, position);
            row.all_in_one_shop_categorys_list_recyclerview.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
            row.all_in_one_shop_categorys_list_recyclerview.SetAdapter(category.promotionBanners.GetRecyclerAdapter<PromotionBanners, CachingViewHolder>(BindBanner, CreateBanner));
        }

        CachingViewHolder CreateBanner(ViewGroup parent, int viewType)
        {
            var tile = new AllInOneShopCategoryItemHolder(LayoutInflater.Inflate(Resource.Layout.all_in_one_shop_category_item, parent, false));
            tile.OnActionClicked += (sender, banner) => ViewModel.ShowAlertForSubscribePromotion(banner);
            return tile;
        }

        void BindBanner(CachingViewHolder holder, PromotionBanners banner, int position) =>
            ((AllInOneShopCategoryItemHolder)holder).SetHolder(holder, banner, this, position);
    }
}
