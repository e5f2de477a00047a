using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Selfcare.Droid.CymevikWidgets
{
    /// <summary>
    /// The terms and conditions line: a check box the customer ticks and the terms text. Tapping the
    /// check box switches IsSelected.
    /// </summary>
    public class OoTermsAndContionsView : LinearLayout
    {
        private bool _isSelected;

        public ImageView CheckboxIcon { get; private set; }
        public OoFormattedTextView InfoLabel { get; private set; }

        /// <summary>
        /// Raised when IsSelected changes.
        /// </summary>
        public event EventHandler IsSelectedChanged;

        public OoTermsAndContionsView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoTermsAndContionsView(Context context) : base(context) { Initialize(context); }
        public OoTermsAndContionsView(Context context, IAttributeSet attrs) : base(context, attrs) { Initialize(context); }
        public OoTermsAndContionsView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { Initialize(context); }

        private void Initialize(Context context)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.oo_terms_and_conditions_view, this, true);
            CheckboxIcon = FindViewById<ImageView>(Resource.Id.terms_and_conditions_checkbox);
            InfoLabel = FindViewById<OoFormattedTextView>(Resource.Id.terms_and_conditions_info_label);
            CheckboxIcon.Click += (sender, e) => IsSelected = !IsSelected;
            ShowCheckbox();
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (_isSelected == value)
                    return;
                _isSelected = value;
                ShowCheckbox();
                IsSelectedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void ShowCheckbox()
        {
            CheckboxIcon.SetImageResource(_isSelected ? Resource.Drawable.checkbox_checked : Resource.Drawable.checkbox_unchecked);
        }
    }
}
