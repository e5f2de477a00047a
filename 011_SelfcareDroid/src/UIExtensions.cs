/*
 * Toggles the enabled state of a view and swaps its background drawable, with defaults that can be
 * overridden. The TextView variant also sets its text and hint colors.
 */
using Android.Content;
using Android.Widget;
using AndroidX.Core.Content;
using Android.Views;

namespace Selfcare.Droid
{
    public static class UIExtensions
    {
        /// <summary>
        /// Enabled and disabled backgrounds default to the simple rounded button drawables.
        /// </summary>
        public static void SetIsEnabledWithBackground(this View ui, bool isEnabled, int enabled = Resource.Drawable.shape_rounded_corners_simple_button, int disabled = Resource.Drawable.shape_rounded_corners_simple_button_disabled)
        {
            ui.Enabled = isEnabled;
            if (isEnabled)
                ui.SetBackgroundResource(enabled);
            else
                ui.SetBackgroundResource(disabled);
        }

        /// <summary>
        /// Disabling clears Text, so turning the field back on doesn't restore the old text. The
        /// text color is set only when enabling.
        /// </summary>
        public static void SetIsFieldEnabledWithBackground(this TextView ui, bool isEnabled, Context context, int enabled = Resource.Drawable.income_group_profile_fields_normal, int disabled = Resource.Drawable.income_group_profile_fields_normal_disabled)
        {
            ui.Enabled = isEnabled;
            if (isEnabled)
            {
                ui.SetBackgroundResource(enabled);
                ui.SetTextColor(ContextCompat.GetColorStateList(context, Resource.Color.bluePrimary));
                ui.SetHintTextColor(ContextCompat.GetColorStateList(context, Resource.Color.greyDarkColor));
            }
            else
            {
                ui.SetBackgroundResource(disabled);
                ui.SetHintTextColor(ContextCompat.GetColorStateList(context, Resource.Color.separatorGrey));
                ui.Text = "";
            }
        }
    }
}
