using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.Utils.Interfaces;

namespace Selfcare.Droid.Components
{
    /// <summary>
    /// Corner shapes of the rounded views: each corner is straight (square), smooth (4 dp) or
    /// rounded (10 dp). A shape background (a &lt;shape&gt; drawable) takes those corners, a colour
    /// background is redrawn with them; a picture or no background is left as it is. In Arabic the
    /// corners are mirrored left to right.
    /// </summary>
    public static class RoundedCornersView
    {
        public enum CornerStyle { Straight, Smooth, Rounded }

        private const int RoundCornerRadiusDp = 10;
        private const int SmoothCornerRadiusDp = 4;

        /// <summary>
        /// Corners are given from the top left, clockwise.
        /// </summary>
        public static void SetCornerStyle(View view, CornerStyle topLeft, CornerStyle topRight, CornerStyle bottomRight, CornerStyle bottomLeft)
        {
            if (!SettingsManager.IsLTR)
            {
                (topLeft, topRight) = (topRight, topLeft);
                (bottomLeft, bottomRight) = (bottomRight, bottomLeft);
            }
            var radii = new[] { Radius(view, topLeft), Radius(view, topRight), Radius(view, bottomRight), Radius(view, bottomLeft) };
            var cornerRadii = new[] { radii[0], radii[0], radii[1], radii[1], radii[2], radii[2], radii[3], radii[3] };

            if (view.Background is GradientDrawable shape)
            {
                // Mutated first: the views drawn from the same resource share its state.
                ((GradientDrawable)shape.Mutate()).SetCornerRadii(cornerRadii);
                return;
            }

            Color color;
            if (view.Background is ShapeDrawable shapeDrawable)
                color = shapeDrawable.Paint.Color;
            else if (view.Background is ColorDrawable colorDrawable)
                color = colorDrawable.Color;
            else
                return;

            var corners = new PaintDrawable(color);
            corners.SetCornerRadii(cornerRadii);
            view.Background = corners;
        }

        private static float Radius(View view, CornerStyle style)
        {
            int dp = style == CornerStyle.Rounded ? RoundCornerRadiusDp : style == CornerStyle.Smooth ? SmoothCornerRadiusDp : 0;
            return TypedValue.ApplyDimension(ComplexUnitType.Dip, dp, view.Resources.DisplayMetrics);
        }
    }

    public class RoundedCornersTextView : TextView
    {
        public RoundedCornersTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public RoundedCornersTextView(Context context) : base(context) { }
        public RoundedCornersTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RoundedCornersTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public void SetCornerStyle(RoundedCornersView.CornerStyle topLeft, RoundedCornersView.CornerStyle topRight, RoundedCornersView.CornerStyle bottomRight, RoundedCornersView.CornerStyle bottomLeft)
        {
            RoundedCornersView.SetCornerStyle(this, topLeft, topRight, bottomRight, bottomLeft);
        }
    }

    public class RoundedCornersLinearLayout : LinearLayout
    {
        public RoundedCornersLinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public RoundedCornersLinearLayout(Context context) : base(context) { }
        public RoundedCornersLinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RoundedCornersLinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public void SetCornerStyle(RoundedCornersView.CornerStyle topLeft, RoundedCornersView.CornerStyle topRight, RoundedCornersView.CornerStyle bottomRight, RoundedCornersView.CornerStyle bottomLeft)
        {
            RoundedCornersView.SetCornerStyle(this, topLeft, topRight, bottomRight, bottomLeft);
        }
    }

    public class RoundedCornersEditText : EditText, IFormField
    {
        public RoundedCornersEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public RoundedCornersEditText(Context context) : base(context) { }
        public RoundedCornersEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RoundedCornersEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public void showError(int messageId) => Error = Context.GetString(messageId);

        public void ShowError(string error) => Error = error;

        public void HideError() => Error = null;
    }
}
