/*
 * Shows a landing-page category tile whose icon URL is derived from the item's Icon and loaded
 * through FFImageLoading. The progress bar is shown when loading starts and hidden on success.
 * Taps on the image report the currently bound item through OnActionClicked.
 */
using Selfcare.Droid.CymevikViewHolders.Base;

using System;
using System.Collections.Generic;

using Android.Content;
using Android.Views;
using Android.Widget;
using FFImageLoading;

using Selfcare.Droid.CymevikWidgets;
using Selfcare.DAL.Models;
using GarteMex.Droid;
using GarteMex.Droid.Services;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    public class NewLandingPageCategoryHolder : BaseViewHolder
    {

        public OoImageView image;
        public ProgressBar progressBar;
        public EventHandler<Item> OnActionClicked;
        /// <summary>
        /// Read at tap time, so the click handler always reports the latest binding.
        /// </summary>
        protected Item CategoryItem;


        public NewLandingPageCategoryHolder(View itemView) : base(itemView)
        {
            image = itemView.FindViewById<OoImageView>(Resource.Id.new_landing_page_category_image);
            progressBar = itemView.FindViewById<ProgressBar>(Resource.Id.new_landing_page_progress_bar);
            List<Tuple<Android.Views.View, EventHandler>> args = new List<Tuple<Android.Views.View, EventHandler>>() {
               new Tuple<Android.Views.View, EventHandler>( image, ActionClicked),
               };
            // Registers ActionClicked as the image's tap handler through the base class.
            SetClicks(args);
        }

        void ActionClicked(object sender, EventArgs e)
        {
            OnActionClicked?.Invoke(sender, CategoryItem);
        }

        public void SetHolder(CachingViewHolder holder, Selfcare.DAL.Models.Item item, Context context, int position)
        {
            // Assigned before the UI-thread work is queued, so a tap right after binding already
            // sees the new item.
            CategoryItem = item;
            try
            {
                ((AppCompatActivityBase)AppCompatActivityBase.CurrentActivity)?.RunOnUiThread(() =>
                {
                    // The full URL comes from the shared image utility, and the same string is
                    // used as the cache key so tiles with the same icon share cached data.
                    string BaseCategoryUrl = Selfcare.Utils.ImageUtils.GetBaseUrlForImageView(item.Icon);
                    progressBar.Visibility = ViewStates.Visible;
                    ImageService.Instance.LoadUrl(BaseCategoryUrl).Success(() =>
                    {
                        progressBar.Visibility = ViewStates.Gone;
                    }).Error((exception) =>
                    {

                    }).CacheKey(BaseCategoryUrl).WithCache(FFImageLoading.Cache.CacheType.All).Into(image);
                });
            }
            catch (Exception ex)
            {
                // Only exceptions thrown while queuing the work land here. Errors inside the
                // lambda or the image load are not caught by this block.
                System.Console.WriteLine(ex.StackTrace);
            }

        }


    }
}
