/*
 * Shows one benefit card with its name, description, button label and an image looked up by GUID.
 * SetHolder stores the benefit in item, fills the texts, then awaits GetImage. GetImage reads the
 * image from a GUID-named file in a local pictures folder, first downloading and saving it as PNG
 * when the file is missing. The item field is shared: GetImage compares it with its GUID before
 * showing a result, and a tap on the card raises OnItemClicked with it.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Selfcare.Droid.Activities.AfterSales;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.DAL.Models;
using Selfcare.BL.Enum;
using Selfcare.Utils;
using Android.OS;
using AndroidX.Core.Content;
using System;
using System.Collections.Generic;
using System.Linq;
using View = Android.Views.View;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.Legacy.DAL.Models;
using System.Threading.Tasks;
using System.IO;
using JavaFile = Java.IO.File;
using Android.Graphics;
using Android.Graphics.Drawables;
using Drawable = Android.Graphics.Drawables.Drawable;
using Environment = Android.OS.Environment;
using AndroidX.RecyclerView.Widget;
using Selfcare.PCL.Matrixx.DAL.Models;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    public class BenefitsCardViewHolder : BaseViewHolder
    {
        private LanguageManager _languageManager;
        public ImageView benefit_image;
        public TextView benefit_title;
        public TextView benefit_desc;
        public TextView action_text;
        /// <summary>
        /// Benefit bound last; read by the click handler and by GetImage's stale-result check.
        /// </summary>
        protected BenefitsItem item;
        public EventHandler<BenefitsItem> OnItemClicked = delegate { };

        private PCL.CymevikWidgetsElements.Base.Plan.Matrixx20SubscribedPlan _plan;
        private GridLayoutManager layoutManager;

        public BenefitsCardViewHolder(View itemView) : base(itemView)
        {
            _languageManager = SimpleIoc.Default.GetInstance<PCL.CymevikCore.Managers.LanguageManager>();
            benefit_image = itemView.FindViewById<ImageView>(Resource.Id.benefit_image);
            benefit_title = itemView.FindViewById<TextView>(Resource.Id.benefit_title);
            benefit_desc = itemView.FindViewById<TextView>(Resource.Id.benefit_desc);
            action_text = itemView.FindViewById<TextView>(Resource.Id.action);

            var clicks = new List<Tuple<View, EventHandler>>
            {
                new Tuple<View, EventHandler>(itemView, ChooseItemClicked)
            };

            SetClicks(clicks);
        }

        /// <summary>
        /// This is async void, so a caller cannot await the image. An image that arrives after the
        /// holder was bound to another benefit is not shown.
        /// </summary>
        public async void SetHolder(CachingViewHolder holder, BenefitsItem benefit)
        {

            // Stored before any await so a later bind replaces it at once; this is the value
            // GetImage's GUID check compares against.
            item = benefit;
            benefit_title.Text = benefit.Name;
            benefit_desc.Text = benefit.Description;
            action_text.Text = benefit.ButtonLabel;
            // Without a GUID the image view is cleared and hidden.
            if (!string.IsNullOrEmpty(benefit.ImageGUID))
            {
                await GetImage(benefit.ImageGUID);
            }
            else
            {
                benefit_image.SetImageDrawable(null);
                benefit_image.Visibility = ViewStates.Gone;
            }
        }

        private void ChooseItemClicked(object sender, EventArgs e)
        {
            OnItemClicked?.Invoke(sender, item);
        }

        /// <summary>
        /// Returns without showing anything when any step throws, because the outer catch swallows
        /// the exception and leaves the image view as it was.
        /// </summary>
        private async Task GetImage(string guid)
        {
            try
            {
                if (guid != null)
                {
                    string fileName = guid;

                    // The cache folder is the app's personal documents folder plus a subfolder
                    // named by Android's DirectoryPictures constant. Each image file is named by
                    // its GUID with no extension.
                    var dir = new JavaFile(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), Environment.DirectoryPictures));

                    if (!dir.Exists())
                    {
                        dir.Mkdirs();
                    }

                    JavaFile imageFile = new JavaFile(dir, fileName);

                    try
                    {
                        // Cached files are reused without a new download. A fresh download is
                        // decoded, re-encoded as PNG into memory and then written whole to the
                        // file.
                        if (!imageFile.Exists())
                        {
                            var bytes = await Selfcare.Utils.ImageUtils.DownloadImageByGUID(fileName);
                            Bitmap bitmap = ImageUtils.bytesToBitmap(bytes);
                            MemoryStream bos = new MemoryStream();
                            Java.IO.FileOutputStream fos = new Java.IO.FileOutputStream(imageFile);
                            bitmap.Compress(Bitmap.CompressFormat.Png, 100, bos);
                            fos.Write(bos.ToArray());
                            fos.Close();
                        }
                    }
                    catch (Exception)
                    {
                        // A failed download or write deletes the file, so a half-written file is
                        // not taken as cached and the next bind tries again.
                        imageFile.Delete();
                    }

                    if (item?.ImageGUID != guid)
                    {
                        return;
                    }

                    // A partially written file can exist yet decode to null. The file is then
                    // removed and the image hidden.
                    Bitmap myBitmap = BitmapFactory.DecodeFile(imageFile.AbsolutePath);

                    // Shown only when the file decodes. The view is made visible again because an
                    // earlier bind may have hidden it.
                    if (myBitmap != null)
                    {
                        Drawable vasProductDrawable = new BitmapDrawable(benefit_image.Context.Resources, myBitmap);
                        benefit_image.SetImageDrawable(vasProductDrawable);
                        benefit_image.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        imageFile.Delete();
                        benefit_image.Visibility = ViewStates.Gone;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
