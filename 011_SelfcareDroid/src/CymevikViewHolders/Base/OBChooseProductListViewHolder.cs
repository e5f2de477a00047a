using Android.Views;
using Android.Widget;
using Selfcare.DAL.Models;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL.ViewModels.AfterSales;

namespace Selfcare.Droid.CymevikViewHolders.Base
{
    /// <summary>
    /// Product the customer can order: its picture, title and description; tapping it chooses it.
    /// </summary>
    public class OBChooseProductListViewHolder : BaseViewHolder
    {
        public OoImageView ProductImage { get; }
        public TextView Title { get; }
        public TextView Description { get; }

        public OBChooseProductListViewHolder(View itemView) : base(itemView)
        {
            ProductImage = itemView.FindViewById<OoImageView>(Resource.Id.row_image);
            Title = itemView.FindViewById<TextView>(Resource.Id.row_title);
            Description = itemView.FindViewById<TextView>(Resource.Id.row_description);
        }

        public virtual void SetHolder(CachingViewHolder holder, OBChooseProduct oBChooseProduct, int position, OBChooseProductViewModel ViewModel)
        {
            ProductImage.ImageUrl = oBChooseProduct.image;
            Title.Text = oBChooseProduct.title;
            Description.Text = oBChooseProduct.description;
            SetClick(ItemView, (sender, e) => ViewModel.ChooseProductClicked(oBChooseProduct));
        }
    }
}
