/*
 * Binds a shop category header row by setting its title from the category's Name. The nested
 * RecyclerView is looked up once and exposed for the caller to fill; SetHolder does not touch it.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.DAL.Models;
using GarteMex.Droid;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    public class AllInOneShopCategorysHolder : BaseViewHolder
    {
        public TextView all_in_one_shop_categorys_title;
        public AndroidX.RecyclerView.Widget.RecyclerView all_in_one_shop_categorys_list_recyclerview;

        public AllInOneShopCategorysHolder(View itemView) : base(itemView)
        {
            all_in_one_shop_categorys_title = itemView.FindViewById<TextView>(Resource.Id.all_in_one_shop_categorys_title);
            all_in_one_shop_categorys_list_recyclerview = itemView.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.all_in_one_shop_categorys_list_recyclerview);
        }

        /// <summary>
        /// Only the title changes per binding. The method has no await, so it completes before
        /// returning.
        /// </summary>
        public async void SetHolder(CachingViewHolder holder, AllInOneCategory cat, Context context, int position)
        {
            all_in_one_shop_categorys_title.Text = cat.Name;

        }
    }
}
