/*
 * Binds a commitment row with a title, a description and an icon. AMOUNT entries run the
 * description through a localized currency format string. The icon is loaded asynchronously by URL
 * through FFImageLoading.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using FFImageLoading;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.PCL.CymevikCore.Managers;
using GarteMex.Droid;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    public class CommitmentsItemViewHolder : BaseViewHolder
    {
        /// <summary>
        /// Resolved only when registered in SimpleIoc. The AMOUNT branch depends on it.
        /// </summary>
        private LanguageManager _languageManager;
        public Selfcare.Droid.CymevikWidgets.OoImageView commitments_item_image;
        public TextView commitments_item_title;
        public TextView commitments_item_desc;

        public CommitmentsItemViewHolder(View itemView) : base(itemView)
        {
            if (SimpleIoc.Default.IsRegistered<LanguageManager>())
            {
                this._languageManager = SimpleIoc.Default.GetInstance<LanguageManager>();
            }

            commitments_item_image = itemView.FindViewById<Selfcare.Droid.CymevikWidgets.OoImageView>(Resource.Id.commitments_item_image);
            commitments_item_title = itemView.FindViewById<TextView>(Resource.Id.commitments_item_title);
            commitments_item_desc = itemView.FindViewById<TextView>(Resource.Id.commitments_item_desc);
        }

        public void SetHolder(CachingViewHolder holder, Selfcare.PCL.Detail detail, Context context, int position)
        {
            commitments_item_title.Text = detail.Title;

            if (detail.Type == "AMOUNT")
            {
                // The description is passed as the argument of the localized format string rather
                // than shown raw.
                commitments_item_desc.Text = string.Format(_languageManager.Language.Unit.OmrSymbolWithValue, detail.Description);
            }
            else
            {
                commitments_item_desc.Text = detail.Description;
            }

            // The icon URL doubles as the cache key, so rows with the same icon share one entry.
            // CacheType.All uses both memory and disk caches.
            ImageService.Instance.LoadUrl(detail.Icon).Success(() =>
            {

            }).Error((exception) =>
            {

            }).CacheKey(detail.Icon).WithCache(FFImageLoading.Cache.CacheType.All).Into(commitments_item_image);
        }
    }
}
