using Android.Content;
using Android.Util;
using Android.Widget;
using FFImageLoading;

namespace GarteMex.Droid.Services.CymevikWidgets
{
    /// <summary>
    /// Image view that takes its picture by drawable name (Image) or from the web (ImageUrl).
    /// </summary>
    public class OoImageView : ImageView
    {
        string _image;
        string _imageUrl;

        public OoImageView(Context context) : base(context) { }
        public OoImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// A drawable name without extension; a name the app has no drawable for clears the image.
        /// </summary>
        public string Image
        {
            get => _image;
            set
            {
                _image = value;
                int id = string.IsNullOrEmpty(value) ? 0 : Resources.GetIdentifier(value, "drawable", Context.PackageName);
                if (id != 0) SetImageResource(id);
                else SetImageDrawable(null);
            }
        }

        public string ImageUrl
        {
            get => _imageUrl;
            set
            {
                _imageUrl = value;
                if (string.IsNullOrEmpty(value)) SetImageDrawable(null);
                else ImageService.Instance.LoadUrl(value).Into(this);
            }
        }
    }
}
