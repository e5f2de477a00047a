using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace GarteMex.Droid.Services.CymevikWidgets
{
    /// <summary>
    /// A check box icon followed by the terms text. IsSelected shows the box ticked or empty; the
    /// screen decides what a tap on the icon or on the text does.
    /// </summary>
    public class OoTermsAndConditionsView : LinearLayout
    {
        bool _isSelected;

        public OoTermsAndConditionsView(Context context) : this(context, null) { }
        public OoTermsAndConditionsView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Orientation = Orientation.Horizontal;
            CheckboxIcon = new ImageView(context) { Id = Resource.Id.terms_and_conditions_checkbox };
            InfoLabel = new OoFormattedTextView(context);
            AddView(CheckboxIcon);
            AddView(InfoLabel);
            IsSelected = false;
        }

        public ImageView CheckboxIcon { get; }
        public OoFormattedTextView InfoLabel { get; }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                CheckboxIcon.SetImageResource(value ? Resource.Drawable.checkbox_checked : Resource.Drawable.checkbox_unchecked);
            }
        }
    }
}
