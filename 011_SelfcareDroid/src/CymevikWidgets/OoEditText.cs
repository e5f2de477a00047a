using System;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Selfcare.Droid.CymevikUtils;
using Selfcare.PCL.Utils.Interfaces;

namespace Selfcare.Droid.CymevikWidgets
{
    /// <summary>
    /// Form field: a floating label (FloatHintText) over the edit text (CustomEditText, with its
    /// hint HintText), an optional icon at its end, and the error line the view model's validation
    /// shows and hides.
    /// </summary>
    public class OoEditText : LinearLayout, IFormField
    {
        public TextView FloatHint { get; private set; }
        public EditText CustomEditText { get; private set; }
        public ImageView RightIcon { get; private set; }
        public TextView ErrorLabel { get; private set; }

        public OoEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoEditText(Context context) : base(context) { Initialize(context); }
        public OoEditText(Context context, IAttributeSet attrs) : base(context, attrs) { Initialize(context); }
        public OoEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { Initialize(context); }

        private void Initialize(Context context)
        {
            Orientation = Orientation.Vertical;
            LayoutInflater.From(context).Inflate(Resource.Layout.oo_edit_text, this, true);
            FloatHint = FindViewById<TextView>(Resource.Id.oo_edit_text_float_hint);
            CustomEditText = FindViewById<EditText>(Resource.Id.oo_edit_text_input);
            RightIcon = FindViewById<ImageView>(Resource.Id.oo_edit_text_icon);
            ErrorLabel = FindViewById<TextView>(Resource.Id.oo_edit_text_error);
        }

        public string HintText
        {
            get { return CustomEditText.Hint; }
            set { CustomEditText.Hint = value; }
        }

        public string FloatHintText
        {
            get { return FloatHint.Text; }
            set { FloatHint.Text = value; }
        }

        /// <summary>
        /// Sets up the field: its input type (a password field hides what is typed), whether it
        /// takes more than one line, the icon at its end (none when empty), and the text shown
        /// before the input (none when empty).
        /// </summary>
        public void SetWidget(InputTypes inputType, bool isPassword, bool isMultiLine, string rightIconName, bool isRightIconClickable, string prefixText)
        {
            if (isPassword)
                inputType |= InputTypes.TextVariationPassword;
            if (isMultiLine)
                inputType |= InputTypes.TextFlagMultiLine;
            CustomEditText.InputType = inputType;

            RightIcon.Visibility = string.IsNullOrEmpty(rightIconName) ? ViewStates.Gone : ViewStates.Visible;
            if (!string.IsNullOrEmpty(rightIconName))
                RightIcon.SetImageResource(OoImageUtils.GetImageResource(rightIconName));
            RightIcon.Clickable = isRightIconClickable;

            if (!string.IsNullOrEmpty(prefixText))
                CustomEditText.Text = prefixText;
        }

        public void ShowError(string error)
        {
            ErrorLabel.Text = error;
            ErrorLabel.Visibility = ViewStates.Visible;
        }

        public void HideError()
        {
            ErrorLabel.Text = string.Empty;
            ErrorLabel.Visibility = ViewStates.Gone;
        }
    }
}
