using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace GarteMex.Droid.Services.CymevikWidgets
{
    /// <summary>
    /// The app's main action button: red while it can be pressed, grey and disabled otherwise.
    /// </summary>
    public class OoButton : Button
    {
        static readonly Color Red = Color.ParseColor("#ED1C24");
        static readonly Color Grey = Color.ParseColor("#B4B4B4");

        public OoButton(Context context) : base(context) { }
        public OoButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool EnabledRedtButton
        {
            get => Enabled;
            set
            {
                Enabled = value;
                SetBackgroundColor(value ? Red : Grey);
            }
        }
    }
}
