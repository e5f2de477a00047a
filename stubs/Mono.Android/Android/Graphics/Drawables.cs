// Stand-in for Android.Graphics.Drawables (Mono.Android): drawables as placeholders that remember what they were made from.
using System;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
    public abstract partial class Drawable : Java.Lang.Object
    {
        protected Drawable() { }
        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class BitmapDrawable : Drawable
    {
        public BitmapDrawable() { }
        public BitmapDrawable(Resources res, Bitmap bitmap) { Bitmap = bitmap; }
        public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }
        protected BitmapDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Bitmap Bitmap { get; private set; }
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
    }

    public partial class PaintDrawable : ShapeDrawable
    {
        public PaintDrawable() { }
        public PaintDrawable(int color) { this.color = color; }
        internal int color;
        protected PaintDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class GradientDrawable : Drawable
    {
        public GradientDrawable() { }
        protected GradientDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public enum Orientation { TopBottom, TrBl, RightLeft, BrTl, BottomTop, BlTr, LeftRight, TlBr }
    }
}
