using Android.App;
using Android.Content.PM;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.DAL.Models;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.PCL.ViewModels.AfterSales;

namespace Selfcare.Droid.Activities.Onboarding
{
    /// <summary>
    /// First onboarding step, opened by the landing page's new-line tiles: the products the onboarding service sends,
    /// one row each; a tap chooses the product. An empty or failed answer shows the service's message.
    /// </summary>
    [Activity(Label = "OBChooseProductActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OBChooseProductActivity : Matrixx20BaseNavigationActivity<OBChooseProductViewModel>
    {
        RecyclerView _productsList;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            SetContentView(Resource.Layout.ob_choose_product_layout);
            _productsList = FindViewById<RecyclerView>(Resource.Id.ob_choose_product_list);
            _productsList.SetLayoutManager(new LinearLayoutManager(this));
            _productsList.SetAdapter(ViewModel.OBChooseProductItemList.GetRecyclerAdapter<OBChooseProduct, CachingViewHolder>(BindProduct, CreateProduct));
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            SlideDownAnimationToDisplayToast();
        }

        CachingViewHolder CreateProduct(ViewGroup parent, int viewType) =>
            new OBChooseProductListViewHolder(LayoutInflater.Inflate(Resource.Layout.ob_choose_product_row, parent, false));

        void BindProduct(CachingViewHolder holder, OBChooseProduct product, int position) =>
            ((OBChooseProductListViewHolder)holder).SetHolder(holder, product, position, ViewModel);
    }
}
