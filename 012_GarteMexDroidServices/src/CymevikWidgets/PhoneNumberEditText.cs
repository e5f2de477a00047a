using Android.Content;
using Android.Text;
using Android.Util;
using Android.Widget;
using Selfcare.PCL.Utils.Interfaces;

namespace GarteMex.Droid.Services.CymevikWidgets
{
    /// <summary>
    /// Text field for a phone number, typed on the phone keypad.
    /// </summary>
    public class PhoneNumberEditText : EditText, IFormField
    {
        public PhoneNumberEditText(Context context) : base(context) { InputType = InputTypes.ClassPhone; }
        public PhoneNumberEditText(Context context, IAttributeSet attrs) : base(context, attrs) { InputType = InputTypes.ClassPhone; }

        public void ShowError(string error) => Error = error;

        public void HideError() => Error = null;
    }
}
