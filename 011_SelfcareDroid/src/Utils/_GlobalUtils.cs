using System.Globalization;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views.InputMethods;
using Selfcare.Utils;

namespace Selfcare.Droid.Utils
{
    /// <summary>
    /// Small helpers the screens share: dp to pixels, hiding the keyboard, the price with its VAT
    /// text.
    /// </summary>
    public static class _GlobalUtils
    {
        public static int ConvertDpToPx(Context context, int dp)
        {
            return (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, dp, context.Resources.DisplayMetrics);
        }

        /// <summary>
        /// Hides the keyboard of the focused field of the activity.
        /// </summary>
        public static void HideSoftKeyboard(Activity activity)
        {
            var view = activity?.CurrentFocus;
            if (view == null)
                return;
            var inputMethodManager = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
            inputMethodManager.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
        }

        /// <summary>
        /// Hides the keyboard whatever holds the focus, a dialog's field included.
        /// </summary>
        public static void HideSoftKeyboardInDialog(Activity activity)
        {
            if (activity == null)
                return;
            var inputMethodManager = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
            var view = activity.CurrentFocus ?? activity.Window.DecorView;
            inputMethodManager.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
        }

        /// <summary>
        /// The price in the app's currency followed by the VAT text, e.g. "5.250 OMR + VAT".
        /// </summary>
        public static string GetTotalPrice(double price, Context context)
        {
            var total = context.GetString(Resource.String.total_price_format, price.ToString("0.000", CultureInfo.InvariantCulture));
            return string.IsNullOrEmpty(Globals.VAT_PLUS_TEXT) ? total : total + " " + Globals.VAT_PLUS_TEXT;
        }
    }
}
