using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using FFImageLoading;
using Selfcare.Droid.CymevikUtils;

namespace Selfcare.Droid.CymevikWidgets
{
    /// <summary>
    /// Image view set by name: Image is the name of one of the app's drawables, ImageUrl the address
    /// of a picture loaded from the web.
    /// </summary>
    public class OoImageView : ImageView
    {
        private string _image;
        private string _imageUrl;

        public OoImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoImageView(Context context) : base(context) { }
        public OoImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public OoImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        /// <summary>
        /// The drawable's name; an empty name clears the image.
        /// </summary>
        public string Image
        {
            get { return _image; }
            set
            {
                _image = value;
                SetImageResource(string.IsNullOrEmpty(value) ? 0 : OoImageUtils.GetImageResource(value));
            }
        }

        /// <summary>
        /// The picture's address; an empty address clears the image.
        /// </summary>
        public string ImageUrl
        {
            get { return _imageUrl; }
            set
            {
                _imageUrl = value;
                if (string.IsNullOrEmpty(value))
                    SetImageDrawable(null);
                else
                    ImageService.Instance.LoadUrl(value).Into(this);
            }
        }
    }
}
