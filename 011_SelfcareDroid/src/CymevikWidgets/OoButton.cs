using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Selfcare.Droid.CymevikWidgets
{
    /// <summary>
    /// The app's primary button: red and tappable while EnabledRedtButton is true, grey and not
    /// tappable otherwise.
    /// </summary>
    public class OoButton : Button
    {
        private bool _enabledRedtButton = true;

        public OoButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoButton(Context context) : base(context) { }
        public OoButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public OoButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public bool EnabledRedtButton
        {
            get { return _enabledRedtButton; }
            set
            {
                _enabledRedtButton = value;
                Enabled = value;
                SetBackgroundResource(value ? Resource.Drawable.shape_rounded_corners_simple_button : Resource.Drawable.shape_rounded_corners_simple_button_disabled);
            }
        }
    }
}
