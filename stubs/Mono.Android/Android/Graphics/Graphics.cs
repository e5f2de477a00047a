// Stand-in for Android.Graphics (Mono.Android): bitmaps, canvas, paint, colours, geometry; no pixels are drawn, objects keep what they were given.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public sealed partial class Bitmap : Java.Lang.Object
    {
        internal Bitmap() { }

        public sealed partial class CompressFormat : Java.Lang.Object
        {
            internal CompressFormat(string name) { Name = name; }
            internal string Name;
        }

        public sealed partial class Config : Java.Lang.Object
        {
            internal Config(string name) { Name = name; }
            internal string Name;
        }
    }

    public partial class BitmapFactory : Java.Lang.Object
    {
        public BitmapFactory() { }
        protected BitmapFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class Canvas : Java.Lang.Object
    {
        public Canvas() { }
        public Canvas(Bitmap bitmap) { Bitmap = bitmap; }
        protected Canvas(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal Bitmap Bitmap;
    }

    public partial class Paint : Java.Lang.Object
    {
        public Paint() { }
        public Paint(PaintFlags flags) { }
        protected Paint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Flags]
    public enum PaintFlags { AntiAlias = 1, FilterBitmap = 2, Dither = 4 }

    public partial class Point : Java.Lang.Object
    {
        public Point() { }
        public Point(int x, int y) { X = x; Y = y; }
        protected Point(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int X { get; set; }
        public int Y { get; set; }
    }

    public partial class PorterDuff : Java.Lang.Object
    {
        public PorterDuff() { }
        protected PorterDuff(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public sealed partial class Mode : Java.Lang.Object
        {
            internal Mode(string name) { Name = name; }
            internal string Name;
        }
    }

    public partial class ColorFilter : Java.Lang.Object
    {
        public ColorFilter() { }
        protected ColorFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode) { Color = color; Mode = mode; }
        protected PorterDuffColorFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal Color Color;
        internal PorterDuff.Mode Mode;
    }

    public partial class Xfermode : Java.Lang.Object
    {
        public Xfermode() { }
        protected Xfermode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class PorterDuffXfermode : Xfermode
    {
        public PorterDuffXfermode(PorterDuff.Mode mode) { Mode = mode; }
        protected PorterDuffXfermode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal PorterDuff.Mode Mode;
    }

    public sealed partial class Rect : Java.Lang.Object
    {
        public Rect() { }
        public Rect(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public Rect(Rect r) : this(r.Left, r.Top, r.Right, r.Bottom) { }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
    }

    public partial class RectF : Java.Lang.Object
    {
        public RectF() { }
        public RectF(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public RectF(Rect r) : this(r.Left, r.Top, r.Right, r.Bottom) { }
        protected RectF(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
    }

    public partial class Typeface : Java.Lang.Object
    {
        internal Typeface(string source, TypefaceStyle style) { Source = source; Style = style; }
        protected Typeface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal string Source;
        public TypefaceStyle Style { get; private set; }
    }

    public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }
}
