using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;

namespace Selfcare.Droid.CymevikWidgets
{
    /// <summary>
    /// The smart SIM offers of the order: a title over one line per offer (its name and price). The
    /// title shows while IsToShowTitle, the offers while the details are not hidden.
    /// </summary>
    public class OoSmartSimCard : LinearLayout
    {
        private List<Matrixx20UnsubscribedPlan> _items;

        public TextView TitleLabel { get; private set; }
        public LinearLayout DetailsLayout { get; private set; }

        public OoSmartSimCard(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoSmartSimCard(Context context) : base(context) { Initialize(context); }
        public OoSmartSimCard(Context context, IAttributeSet attrs) : base(context, attrs) { Initialize(context); }

        private void Initialize(Context context)
        {
            Orientation = Orientation.Vertical;
            TitleLabel = new TextView(context);
            DetailsLayout = new LinearLayout(context) { Orientation = Orientation.Vertical };
            AddView(TitleLabel);
            AddView(DetailsLayout);
        }

        public string TopCardTitle
        {
            get { return TitleLabel.Text; }
            set { TitleLabel.Text = value; }
        }

        public bool IsToShowTitle
        {
            get { return TitleLabel.Visibility == ViewStates.Visible; }
            set { TitleLabel.Visibility = value ? ViewStates.Visible : ViewStates.Gone; }
        }

        public bool DetailsLayoutHidden
        {
            get { return DetailsLayout.Visibility != ViewStates.Visible; }
            set { DetailsLayout.Visibility = value ? ViewStates.Gone : ViewStates.Visible; }
        }

        public List<Matrixx20UnsubscribedPlan> Items
        {
            get { return _items; }
            set
            {
                _items = value;
                DetailsLayout.RemoveAllViews();
                foreach (var item in value ?? new List<Matrixx20UnsubscribedPlan>())
                {
                    DetailsLayout.AddView(new TextView(Context) { Text = (SettingsManager.IsLTR ? item.PlanNameEnglish : item.PlanNameArabic) + " " + item.PricePeriodDisplay });
                }
            }
        }
    }
}
