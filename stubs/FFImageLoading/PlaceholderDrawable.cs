// Part of the FFImageLoading replacement: the image a load puts into its view on this machine, naming what was asked for.
using Android.Graphics.Drawables;

namespace FFImageLoading.Work
{
    public class PlaceholderDrawable : Drawable
    {
        public PlaceholderDrawable(string source) { Source = source; }

        /// <summary>The URL the image was loaded from.</summary>
        public string Source { get; }
    }
}
