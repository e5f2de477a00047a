using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Selfcare.PCL.Common.BL.Enum;

namespace Selfcare.Droid.ComponentsUI
{
    /// <summary>
    /// Gauge of one balance of a plan: the share of the amount still left (Progress, 0 to 100) under
    /// the balance's name. Unlimited balances show a full gauge; a balance whose figures disagree
    /// (usage above the amount) shows an empty one.
    /// </summary>
    public class CircularProgressView : View
    {
        public string BalanceName { get; private set; }
        public DataBillInformationTypeEnum BalanceType { get; private set; }
        public double Amount { get; private set; }
        public double Usage { get; private set; }
        public bool IsUnlimited { get; private set; }
        public bool HasInconsistentInfo { get; private set; }
        public float Progress { get; private set; }

        public CircularProgressView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public CircularProgressView(Context context) : base(context) { }
        public CircularProgressView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public CircularProgressView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public void SetProgressBarPlans(string name, double amount, double usage, DataBillInformationTypeEnum type, bool hasInconsistentInfo, bool isUnlimited)
        {
            BalanceName = name;
            Amount = amount;
            Usage = usage;
            BalanceType = type;
            HasInconsistentInfo = hasInconsistentInfo;
            IsUnlimited = isUnlimited;
        }

        /// <summary>
        /// Computes the gauge of the balance set by SetProgressBarPlans.
        /// </summary>
        public void SetBalanceProgress(string name)
        {
            BalanceName = name;
            if (IsUnlimited)
                Progress = 100;
            else if (HasInconsistentInfo || Amount <= 0 || Usage > Amount)
                Progress = 0;
            else
                Progress = (float)((Amount - Usage) / Amount * 100);
            Invalidate();
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            var paint = new Paint { AntiAlias = true, Color = Color.Red };
            canvas.DrawArc(new RectF(0, 0, Width, Height), -90, 360 * Progress / 100, false, paint);
        }
    }
}
