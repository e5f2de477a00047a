/*
 * Reads a color resource and returns a fallback when the ID isn't found.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using AndroidX.Core.Content;

namespace Selfcare.Droid
{
    static class ResourcesExtensions
    {
        public static Color? TryGetColor(this Context context, int colorId, Color? ifCant = null)
        {
            try
            {
                return new Color(ContextCompat.GetColor(context, colorId));
            }
            catch (Android.Content.Res.Resources.NotFoundException)
            {
                return ifCant;
            }
        }

        /// <summary>
        /// Calls the nullable overload with no fallback, then uses ifCant when that returns null.
        /// </summary>
        public static Color TryGetColor(this Context context, int colorId, Color ifCant)
        {
            return context.TryGetColor(colorId) ?? ifCant;
        }
    }
}
