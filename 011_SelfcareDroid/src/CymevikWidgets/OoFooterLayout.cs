using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Selfcare.Droid.CymevikWidgets
{
    /// <summary>
    /// The footer of the navigation screens: the primary button and, above it, the description line
    /// with the number details and the charges.
    /// </summary>
    public class OoFooterLayout : LinearLayout
    {
        public OoButton PrimaryButton { get; private set; }
        public LinearLayout DescriptionLayout { get; private set; }
        public TextView NumberDetailsLabel { get; private set; }
        public TextView DescriptionLabel { get; private set; }

        public OoFooterLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoFooterLayout(Context context) : base(context) { Initialize(context); }
        public OoFooterLayout(Context context, IAttributeSet attrs) : base(context, attrs) { Initialize(context); }
        public OoFooterLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { Initialize(context); }

        private void Initialize(Context context)
        {
            Orientation = Orientation.Vertical;
            LayoutInflater.From(context).Inflate(Resource.Layout.oo_footer_layout, this, true);
            PrimaryButton = FindViewById<OoButton>(Resource.Id.footer_primary_button);
            DescriptionLayout = FindViewById<LinearLayout>(Resource.Id.footer_description_layout);
            NumberDetailsLabel = FindViewById<TextView>(Resource.Id.footer_number_details);
            DescriptionLabel = FindViewById<TextView>(Resource.Id.footer_description);
        }

        public string PrimaryButtonTitle
        {
            get { return PrimaryButton.Text; }
            set { PrimaryButton.Text = value; }
        }

        public bool IsPrimaryButtonActive
        {
            get { return PrimaryButton.EnabledRedtButton; }
            set { PrimaryButton.EnabledRedtButton = value; }
        }

        public bool IsDescriptionLayoutVisible
        {
            get { return DescriptionLayout.Visibility == ViewStates.Visible; }
            set { DescriptionLayout.Visibility = value ? ViewStates.Visible : ViewStates.Gone; }
        }

        public string numberDetailsText
        {
            get { return NumberDetailsLabel.Text; }
            set { NumberDetailsLabel.Text = value; }
        }

        public string DescriptionText
        {
            get { return DescriptionLabel.Text; }
            set { DescriptionLabel.Text = value; }
        }
    }
}
