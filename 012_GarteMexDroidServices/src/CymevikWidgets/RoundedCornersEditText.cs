using Android.Content;
using Android.Util;
using Android.Widget;
using Selfcare.PCL.Utils.Interfaces;
using GarteMex.Droid.Services.CymevikActivities.Generals;

namespace GarteMex.Droid.Services.CymevikWidgets
{
    /// <summary>
    /// Text field of the app's forms (drawn with rounded corners).
    /// </summary>
    public class RoundedCornersEditText : EditText, IFormField
    {
        public RoundedCornersEditText(Context context) : base(context) { }
        public RoundedCornersEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public void ClearText() => Text = "";

        /// <summary>
        /// With the clipboard disabled, a long press selects nothing and the copy/paste menu does
        /// not open.
        /// </summary>
        public void setClipboardDisaled(bool disabled)
        {
            LongClickable = !disabled;
            CustomSelectionActionModeCallback = disabled ? new ClipBoardCallback() : null;
        }

        public void ShowError(string error) => Error = error;

        public void HideError() => Error = null;
    }
}
