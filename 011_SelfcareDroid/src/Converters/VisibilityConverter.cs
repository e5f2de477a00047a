/*
 * Static helpers that map booleans, strings and counts to Android view states. Gone removes a view
 * from layout, while Invisible hides it but keeps its space.
 */
using Android.Views;
using MvvmValidation;

namespace Selfcare.Droid.Converters
{
    /// <summary>
    /// This converter is used to convert an input string value representing Visibility enumeration value.
    /// </summary>
    public static class VisibilityConverter
    {
        public static ViewStates ShowIfTrue(bool isVisibleAView)
        {
            return isVisibleAView ? ViewStates.Visible : ViewStates.Gone;
        }

        public static ViewStates ShowIfFalse(bool isVisibleOtherView)
        {
            return isVisibleOtherView ? ViewStates.Gone : ViewStates.Visible;
        }
        /// <summary>
        /// Gives the same result as ShowIfFalse.
        /// </summary>
        public static ViewStates HideIfTrue(bool isHidden)
        {
            return isHidden ? ViewStates.Gone : ViewStates.Visible;
        }
        /// <summary>
        /// A null or empty string gives Gone, and any other text, even only spaces, gives Visible.
        /// </summary>
        public static ViewStates ShowIfHasText(string text)
        {
            return (string.IsNullOrEmpty(text) == false) ? ViewStates.Visible : ViewStates.Gone;
        }
        public static bool Invert(bool value)
        {
            return !value;
        }
        /// <summary>
        /// A false value still keeps the view's space in the layout, unlike ShowIfTrue.
        /// </summary>
        public static ViewStates ShowIfTrueUsingInvisible(bool isVisible)
        {
            return isVisible ? ViewStates.Visible : ViewStates.Invisible;
        }
        public static ViewStates HideIfTrueUsingInvisible(bool isVisible)
        {
            return isVisible ? ViewStates.Invisible : ViewStates.Visible;
        }
        /// <summary>
        /// Zero and negative counts both give Gone, so -1 hides the view as 0 does.
        /// </summary>
        public static ViewStates ShowIfGreaterThanZero(int count)
        {
            return count > 0 ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
