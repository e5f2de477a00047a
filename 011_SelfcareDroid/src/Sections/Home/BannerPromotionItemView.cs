/*
 * Builds one promotion banner row by inflating banner_promotion_item_layout into itself, then
 * wiring its image, button and progress bar. The constructor that takes a button title and click
 * handler stores both before the shared Initialize step runs, so the button receives that text and
 * handler. The other constructors leave both null. Later, GetImageData puts a downloaded bitmap
 * into the banner image.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using Java.Lang;
using AndroidX.Lifecycle;

namespace Selfcare.Droid.Sections.Home
{
    public class BannerPromotionItemView : LinearLayout
    {
        /// <summary>
        /// Used when the Android runtime wraps an existing Java object; it skips Initialize, so the
        /// view references stay unset.
        /// </summary>
        protected BannerPromotionItemView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public string buttonTitle;
        public EventHandler EventHandler;
        public ImageView bannerImage;
        private Button bannerBtn;
        public ProgressBar progressBar;

        public BannerPromotionItemView (Context context, string buttonTitle, EventHandler eventHandler) : base(context)
        {
            // These must be set before Initialize, which reads both when setting up the button.
            this.buttonTitle = buttonTitle;
            EventHandler = eventHandler;
            Initialize(context, null);
        }

        public BannerPromotionItemView(Context context) : base(context)
        {
            Initialize(context, null);
        }

        public BannerPromotionItemView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context, attrs);
        }

        public BannerPromotionItemView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize(context, attrs);
        }

        private void Initialize(Context context, IAttributeSet attrs)

        {
            // The layout is attached to this view, so the FindViewById calls below search its
            // children.
            Inflate(Context, Resource.Layout.banner_promotion_item_layout, this);
            bannerImage = FindViewById<ImageView>(Resource.Id.bannerImage);
            bannerBtn = FindViewById<Button>(Resource.Id.bannerBtn);
            progressBar = FindViewById<ProgressBar>(Resource.Id.progressBar);
            bannerBtn.Text = buttonTitle;
            // Unsubscribing first means the handler is attached only once, even if it was already
            // subscribed.
            bannerBtn.Click -= EventHandler;
            bannerBtn.Click += EventHandler;

        }

        public void GetImageData(Bitmap image)
        {
            // Wrapping the bitmap with Context.Resources lets the drawable scale for the device's
            // screen density.
            var drawable = new BitmapDrawable(Context.Resources, image);
            bannerImage.SetImageDrawable(drawable);
        }
    }
}
