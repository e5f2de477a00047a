using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Selfcare.Droid.CymevikUtils;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;

namespace Selfcare.Droid.CymevikWidgets
{
    /// <summary>
    /// The customer's new number: its label above the number.
    /// </summary>
    public class OoMyNumberSectionLayout : LinearLayout
    {
        public TextView TopLabel { get; private set; }
        public TextView NumberLabel { get; private set; }

        public OoMyNumberSectionLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoMyNumberSectionLayout(Context context) : base(context) { Initialize(context); }
        public OoMyNumberSectionLayout(Context context, IAttributeSet attrs) : base(context, attrs) { Initialize(context); }

        private void Initialize(Context context)
        {
            Orientation = Orientation.Vertical;
            TopLabel = new TextView(context);
            NumberLabel = new TextView(context);
            AddView(TopLabel);
            AddView(NumberLabel);
        }

        public string TopLabelText
        {
            get { return TopLabel.Text; }
            set { TopLabel.Text = value; }
        }
    }

    /// <summary>
    /// Where the order goes: the delivery type and three label/value lines (name, street, contact).
    /// </summary>
    public class OoDeliveryDetailsLayout : LinearLayout
    {
        public TextView TypeLabel { get; private set; }
        public TextView FirstLabel { get; private set; }
        public TextView FirstValue { get; private set; }
        public TextView SecondLabel { get; private set; }
        public TextView SecondValue { get; private set; }
        public TextView ThirdLabel { get; private set; }
        public TextView ThirdValue { get; private set; }

        public OoDeliveryDetailsLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoDeliveryDetailsLayout(Context context) : base(context) { Initialize(context); }
        public OoDeliveryDetailsLayout(Context context, IAttributeSet attrs) : base(context, attrs) { Initialize(context); }

        private void Initialize(Context context)
        {
            Orientation = Orientation.Vertical;
            TypeLabel = Add(context);
            FirstLabel = Add(context);
            FirstValue = Add(context);
            SecondLabel = Add(context);
            SecondValue = Add(context);
            ThirdLabel = Add(context);
            ThirdValue = Add(context);
        }

        private TextView Add(Context context)
        {
            var label = new TextView(context);
            AddView(label);
            return label;
        }
    }

    /// <summary>
    /// The plan's allowances as icons, each with its value and unit beside it or, for the confirm
    /// style, below it.
    /// </summary>
    public class OoPlanIconsView : LinearLayout
    {
        public enum Plans { DEFAULT, CONFIRM }

        public List<Matrixx20UnsubscribedPlanItem> Items { get; private set; } = new List<Matrixx20UnsubscribedPlanItem>();
        public bool IsLabelBelow { get; private set; }
        public Plans Style { get; private set; } = Plans.DEFAULT;

        public OoPlanIconsView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoPlanIconsView(Context context) : base(context) { }
        public OoPlanIconsView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public void SetWidget(List<Matrixx20UnsubscribedPlanItem> items)
        {
            SetWidgetLabelBelow(items, false, Plans.DEFAULT);
        }

        public void SetWidgetLabelBelow(List<Matrixx20UnsubscribedPlanItem> items, bool isLabelBelow, Plans style)
        {
            Items = items ?? new List<Matrixx20UnsubscribedPlanItem>();
            IsLabelBelow = isLabelBelow;
            Style = style;
            RemoveAllViews();
            foreach (var item in Items)
            {
                var cell = new LinearLayout(Context) { Orientation = isLabelBelow ? Orientation.Vertical : Orientation.Horizontal };
                var icon = new ImageView(Context);
                icon.SetImageResource(OoImageUtils.GetImageResource(item.IconId));
                cell.AddView(icon);
                cell.AddView(new TextView(Context) { Text = string.Join(" ", new[] { item.Value, item.Unit }.Where(part => !string.IsNullOrEmpty(part))) });
                AddView(cell);
            }
        }

        public void SetTransparentBackground()
        {
            SetBackgroundColor(Color.Transparent);
        }
    }

    /// <summary>
    /// Bar of how much of an allowance is left, in the colour of its kind (data or voice).
    /// </summary>
    public class OoPlanProgressBar : ProgressBar
    {
        public const string DataColor = "#2ECDF3";
        public const string VoiceColor = "#99CC00";

        public OoPlanProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoPlanProgressBar(Context context) : base(context) { }
        public OoPlanProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public Color BarColor { get; private set; }

        public void SetDataColor() => BarColor = Color.ParseColor(DataColor);

        public void SetVoiceColor() => BarColor = Color.ParseColor(VoiceColor);
    }

    /// <summary>
    /// The plan of the order with its allowances and the bars of its data and voice.
    /// </summary>
    public class OoPlanAndExtrasView : LinearLayout
    {
        public OoPlanIconsView PlanIconsView { get; private set; }
        public OoPlanProgressBar FirstProgressBar { get; private set; }
        public OoPlanProgressBar SecondProgressBar { get; private set; }

        public OoPlanAndExtrasView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoPlanAndExtrasView(Context context) : base(context) { Initialize(context); }
        public OoPlanAndExtrasView(Context context, IAttributeSet attrs) : base(context, attrs) { Initialize(context); }

        private void Initialize(Context context)
        {
            Orientation = Orientation.Vertical;
            PlanIconsView = new OoPlanIconsView(context);
            FirstProgressBar = new OoPlanProgressBar(context);
            SecondProgressBar = new OoPlanProgressBar(context);
            AddView(PlanIconsView);
            AddView(FirstProgressBar);
            AddView(SecondProgressBar);
        }
    }
}
