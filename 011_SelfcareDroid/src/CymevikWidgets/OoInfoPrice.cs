using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Selfcare.Droid.CymevikWidgets
{
    /// <summary>
    /// A price in one line: the value, the currency and the period (e.g. "10" "OMR" "/month").
    /// </summary>
    public class OoInfoPrice : LinearLayout
    {
        public TextView PriceValue { get; private set; }
        public TextView PriceCurrency { get; private set; }
        public TextView PricePeriod { get; private set; }

        public OoInfoPrice(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoInfoPrice(Context context) : base(context) { Initialize(context); }
        public OoInfoPrice(Context context, IAttributeSet attrs) : base(context, attrs) { Initialize(context); }
        public OoInfoPrice(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { Initialize(context); }

        private void Initialize(Context context)
        {
            Orientation = Orientation.Horizontal;
            PriceValue = new TextView(context);
            PriceCurrency = new TextView(context);
            PricePeriod = new TextView(context);
            AddView(PriceValue);
            AddView(PriceCurrency);
            AddView(PricePeriod);
        }

        public string PriceValueText
        {
            get { return PriceValue.Text; }
            set { PriceValue.Text = value; }
        }

        public string PriceCurrencyText
        {
            get { return PriceCurrency.Text; }
            set { PriceCurrency.Text = value; }
        }

        public string PricePeriodText
        {
            get { return PricePeriod.Text; }
            set { PricePeriod.Text = value; }
        }
    }

    /// <summary>
    /// The price of the newer plan cards.
    /// </summary>
    public class OoInfoPriceNew : OoInfoPrice
    {
        public OoInfoPriceNew(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoInfoPriceNew(Context context) : base(context) { }
        public OoInfoPriceNew(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public OoInfoPriceNew(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
    }
}
