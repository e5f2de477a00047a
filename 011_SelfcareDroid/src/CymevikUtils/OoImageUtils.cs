using Android.App;

namespace Selfcare.Droid.CymevikUtils
{
    /// <summary>
    /// Images named by the view models (PclImages) are the app's drawables of the same name.
    /// </summary>
    public static class OoImageUtils
    {
        /// <summary>
        /// The drawable's resource id, 0 when the app has no drawable of that name.
        /// </summary>
        public static int GetImageResource(string imageName)
        {
            if (string.IsNullOrEmpty(imageName))
                return 0;
            var context = Application.Context;
            return context.Resources.GetIdentifier(imageName, "drawable", context.PackageName);
        }
    }
}
