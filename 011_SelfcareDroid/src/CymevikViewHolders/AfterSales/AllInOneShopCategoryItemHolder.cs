/*
 * Shows a promotion banner image in a list row with a progress bar, and reports taps on the image
 * together with the banner bound at that moment. The image goes through a disk cache of PNG files
 * named by the banner's imageGuid: a file is downloaded and written only when missing, then always
 * decoded from disk and set as the view's background. Because the row can be rebound while a
 * download is pending, the load compares the banner it started with against the current
 * CategoryItem by reference before drawing.
 */
using Selfcare.Droid.CymevikViewHolders.Base;

using System;
using System.IO;
using System.Threading.Tasks;
using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

using Java.IO;

using Environment = System.Environment;
using File = Java.IO.File;

using Selfcare.PCL;
using Selfcare.PCL.CymevikData;
using Selfcare.Droid.CymevikWidgets;
using Android.Graphics.Drawables;
using GarteMex.Droid;
using GarteMex.Droid.Services;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    public class AllInOneShopCategoryItemHolder : BaseViewHolder
    {
        public OoImageView image;
        public ProgressBar progressBar;
        /// <summary>
        /// Subscribers receive the tapped view and the banner bound when the tap happens.
        /// </summary>
        public EventHandler<PromotionBanners> OnActionClicked;
        protected PromotionBanners CategoryItem;


        public AllInOneShopCategoryItemHolder(View itemView) : base(itemView)
        {
            image = itemView.FindViewById<OoImageView>(Resource.Id.all_in_one_shop_category_image);
            progressBar = itemView.FindViewById<ProgressBar>(Resource.Id.all_in_one_shop_progress_bar);
            List<Tuple<Android.Views.View, EventHandler>> args = new List<Tuple<Android.Views.View, EventHandler>>() {
               new Tuple<Android.Views.View, EventHandler>( image, ActionClicked),
               };
            // Registers ActionClicked as the image's tap handler through the base class.
            SetClicks(args);
        }

        void ActionClicked(object sender, EventArgs e)
        {
            // CategoryItem is read at tap time, so the latest binding is reported. Before any
            // binding it is null.
            OnActionClicked?.Invoke(sender, CategoryItem);
        }

        public void SetHolder(CachingViewHolder holder, Selfcare.PCL.CymevikData.PromotionBanners promotionBanner, Context context, int position)
        {
            // Set before the load starts so GetImage's reference check sees this banner as
            // current.
            CategoryItem = promotionBanner;
        
            try
            {
                ((AppCompatActivityBase)AppCompatActivityBase.CurrentActivity)?.RunOnUiThread(() =>
                {
                   
                    // Started without awaiting. GetImage handles its own download errors and stale
                    // bindings.
                    GetImage(image, promotionBanner);
                });

            }
            catch (Exception ex)
            {
            }

        }


        /// <summary>
        /// Without an imageGuid nothing changes, including the progress bar.
        /// </summary>
        async Task GetImage(ImageView imageView, PromotionBanners promotionBanner)
        {
            if (promotionBanner.imageGuid != null)
            {
                File sdCardDirectory = new File(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Android.OS.Environment.DirectoryPictures));

                if (!sdCardDirectory.Exists())
                {
                    sdCardDirectory.Mkdirs();
                }

                File imageFile = new File(sdCardDirectory, promotionBanner.imageGuid);
                try
                {
                    // The progress bar stays visible on a stale return and is hidden only after a
                    // bitmap is set.
                    progressBar.Visibility = ViewStates.Visible;
                    if (!imageFile.Exists())
                    {
                        var bits = await Selfcare.Utils.ImageUtils.DownloadImageByGUID(promotionBanner.imageGuid);
                        Bitmap bitmap = ImageUtils.bytesToBitmap(bits);
                        MemoryStream ms = new MemoryStream();
                        bitmap.Compress(Bitmap.CompressFormat.Png, 100, ms);
                        FileOutputStream fileOutput = new FileOutputStream(imageFile);
                        fileOutput.Write(ms.ToArray());
                        fileOutput.Close();
                    }
                }
                catch (Exception ex)
                {
                }

                // Reference equality, so any rebind, even to an equal banner object, makes this
                // load give up.
                if (!ReferenceEquals(CategoryItem, promotionBanner))
                {
                    return;
                }
                Bitmap myBitmap = BitmapFactory.DecodeFile(imageFile.AbsolutePath);
                var bitmapDrawable = new BitmapDrawable(imageView.Context.Resources, myBitmap);
                // The image goes in as the background drawable, not the image source.
                imageView.SetBackgroundDrawable(bitmapDrawable);
                progressBar.Visibility = ViewStates.Gone;
            }
        }

    }


}
