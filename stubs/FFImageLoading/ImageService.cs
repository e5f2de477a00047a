// Replacement for FFImageLoading's ImageService (FFImageLoading.ImageService): starts an image load; nothing is
// downloaded on this machine, the view gets a placeholder that names its source (FFImageLoading.Work.TaskParameter).
using System.Collections.Generic;
using Android.Graphics.Drawables;
using FFImageLoading.Work;

namespace FFImageLoading
{
    public class ImageService
    {
        public static ImageService Instance { get; } = new ImageService();

        /// <summary>Placeholders of finished loads, by cache key, for loads that asked to be cached.</summary>
        internal Dictionary<string, Drawable> Cache { get; } = new Dictionary<string, Drawable>();

        public TaskParameter LoadUrl(string url) => new TaskParameter(this, url);
    }
}
