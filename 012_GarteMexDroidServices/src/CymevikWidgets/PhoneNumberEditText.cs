using Android.Content;
using Android.Text;
using Android.Util;
using Android.Widget;

namespace GarteMex.Droid.Services.CymevikWidgets
{
    /// <summary>
    /// Text field for a phone number, typed on the phone keypad.
    /// </summary>
    public class PhoneNumberEditText : EditText
    {
        public PhoneNumberEditText(Context context) : base(context) { InputType = InputTypes.ClassPhone; }
        public PhoneNumberEditText(Context context, IAttributeSet attrs) : base(context, attrs) { InputType = InputTypes.ClassPhone; }
    }
}
