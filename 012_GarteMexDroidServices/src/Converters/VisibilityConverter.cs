/*
 * Maps a bool to a view visibility state: ShowIfTrue shows the view on true, and HideIfTrue is its
 * mirror image. A hidden view is set to Gone rather than Invisible, so it takes up no layout
 * space.
 */
using Android.Views;

namespace GarteMex.Droid.Services.Converters
{
    public static class VisibilityConverter
    {
        public static ViewStates ShowIfTrue(bool isVisible)
        {
            if (isVisible)
            {
                return ViewStates.Visible;
            }
            else
            {
                return ViewStates.Gone;
            }
        }

        public static ViewStates HideIfTrue(bool isHidden)
        {
            if (isHidden)
            {
                return ViewStates.Gone;
            }
            else
            {
                return ViewStates.Visible;
            }
        }
    }
}
