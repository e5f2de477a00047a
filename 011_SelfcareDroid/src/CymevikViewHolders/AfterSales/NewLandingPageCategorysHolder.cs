/*
 * Binds a landing-page category header by setting its title from the category's Name. The nested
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
    public class NewLandingPageCategorysHolder : BaseViewHolder
    {
        public TextView new_landing_page_categorys_title;
        public AndroidX.RecyclerView.Widget.RecyclerView new_landing_page_categorys_list_recyclerview;

        public NewLandingPageCategorysHolder(View itemView) : base(itemView)
        {
            new_landing_page_categorys_title = itemView.FindViewById<TextView>(Resource.Id.new_landing_page_categorys_title);
            new_landing_page_categorys_list_recyclerview = itemView.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.new_landing_page_categorys_list_recyclerview);
        }

        /// <summary>
        /// Only the title changes per binding. There is no await, so it completes before returning.
        /// </summary>
        public async void SetHolder(CachingViewHolder holder, Category cat, Context context, int position)
        {
            new_landing_page_categorys_title.Text = cat.Name;
        
        }
    }
}
