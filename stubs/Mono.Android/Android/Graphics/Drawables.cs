// Stand-in for Android.Graphics.Drawables (Mono.Android): drawables as placeholders that remember what they were made
// from (a resource, a colour, a bitmap), with the tint, filter, bounds and shape settings they were given.
using System;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
    public abstract partial class Drawable : Java.Lang.Object
    {
        protected Drawable() { }
        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>What the drawable was made from ("@drawable/name", a colour, a URL), for the screen description.</summary>
        internal string Source { get; set; }
        public ColorFilter ColorFilter { get; private set; }
        public void SetColorFilter(ColorFilter colorFilter) => ColorFilter = colorFilter;
        public void SetColorFilter(Color color, PorterDuff.Mode mode) => ColorFilter = new PorterDuffColorFilter(color, mode);
        public void ClearColorFilter() => ColorFilter = null;
        public virtual int Alpha { get; set; } = 255;
        public virtual int IntrinsicWidth => -1;
        public virtual int IntrinsicHeight => -1;
        public virtual void Draw(Canvas canvas) { }
        public virtual Drawable Mutate() => this;
    }

    public partial class BitmapDrawable : Drawable
    {
        public BitmapDrawable() { }
        public BitmapDrawable(Resources res, Bitmap bitmap) : this(bitmap) { }
        public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; Source = bitmap?.Source ?? (bitmap == null ? null : $"bitmap {bitmap.Width}x{bitmap.Height}"); }
        protected BitmapDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Bitmap Bitmap { get; private set; }
        public override int IntrinsicWidth => Bitmap?.Width ?? -1;
        public override int IntrinsicHeight => Bitmap?.Height ?? -1;
    }

    public partial class ColorDrawable : Drawable
    {
        public ColorDrawable() { }
        public ColorDrawable(Color color) { Color = color; }
        protected ColorDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual Color Color { get; set; }
    }

    public partial class ShapeDrawable : Drawable
    {
        public ShapeDrawable() { }
        protected ShapeDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Paint Paint { get; } = new Paint();
    }

    public partial class PaintDrawable : ShapeDrawable
    {
        public PaintDrawable() { }
        public PaintDrawable(int color) { Paint.Color = new Color(color); Source = Paint.Color.ToString(); }
        protected PaintDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal float[] Radii;
        public void SetCornerRadius(float radius) => Radii = new[] { radius, radius, radius, radius, radius, radius, radius, radius };
        public void SetCornerRadii(float[] radii) => Radii = radii;
    }

    public partial class GradientDrawable : Drawable
    {
        public GradientDrawable() { }
        public GradientDrawable(Orientation orientation, int[] colors) { Colors = colors; }
        protected GradientDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int[] Colors { get; set; }
        public float CornerRadius { get; private set; }
        internal float[] Radii;
        public void SetColor(int argb) { Colors = new[] { argb }; Source = new Color(argb).ToString(); }
        public void SetColor(ColorStateList colors) => SetColor(colors?.DefaultColor ?? 0);
        public void SetCornerRadius(float radius) => CornerRadius = radius;
        public void SetCornerRadii(float[] radii) => Radii = radii;
        public enum Orientation { TopBottom, TrBl, RightLeft, BrTl, BottomTop, BlTr, LeftRight, TlBr }
    }

}
