// Stand-in for Android.Widget.ImageView, ProgressBar, the layouts (LinearLayout, RelativeLayout, FrameLayout) and the
// scroll views (Mono.Android): an image is a placeholder drawable that remembers its source; layouts keep their
// orientation, gravity and their children's layout params; scroll views keep their scroll position.
using System;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class ImageView
    {
        Drawable image;

        internal override void ApplyAttributes(XmlAttributeSet a)
        {
            base.ApplyAttributes(a);
            var v = a.Value("android:src") ?? a.Value("srcCompat");
            if (v != null) image = DrawableFrom(v);
            if ((v = a.Value("android:scaleType")) != null) scaleType = ScaleType.Of(v);
        }

        public Drawable Drawable => image;
        public virtual void SetImageResource(int resId) => image = resId == 0 ? null : Resources.DrawableOf(resId);
        public virtual void SetImageDrawable(Drawable drawable) => image = drawable;
        public virtual void SetImageBitmap(Bitmap bm) => image = bm == null ? null : new BitmapDrawable(Resources, bm);

        ScaleType scaleType = ScaleType.FitCenter;
        public ColorFilter ColorFilter { get; private set; }
        public void SetColorFilter(ColorFilter cf) => ColorFilter = cf;
        public void SetColorFilter(Color color) => ColorFilter = new PorterDuffColorFilter(color, PorterDuff.Mode.SrcAtop);
        public void SetColorFilter(Color color, PorterDuff.Mode mode) => ColorFilter = new PorterDuffColorFilter(color, mode);
        public void ClearColorFilter() => ColorFilter = null;

        internal override void DescribeState(StringBuilder sb)
        {
            if (image != null) sb.Append(" [image ").Append(image.Source ?? image.GetType().Name).Append(']');
        }

        public sealed partial class ScaleType : Java.Lang.Enum
        {
            readonly string name;
            ScaleType(string name) : base(Java.Interop.JvmStandIn.Alloc("android/widget/ImageView$ScaleType", name), JniHandleOwnership.TransferLocalRef) { this.name = name; }
            public static ScaleType Center { get; } = new ScaleType("center");
            public static ScaleType CenterCrop { get; } = new ScaleType("centerCrop");
            public static ScaleType CenterInside { get; } = new ScaleType("centerInside");
            public static ScaleType FitCenter { get; } = new ScaleType("fitCenter");
            public static ScaleType FitEnd { get; } = new ScaleType("fitEnd");
            public static ScaleType FitStart { get; } = new ScaleType("fitStart");
            public static ScaleType FitXy { get; } = new ScaleType("fitXY");
            public static ScaleType Matrix { get; } = new ScaleType("matrix");
            internal static ScaleType Of(string name) => new[] { Center, CenterCrop, CenterInside, FitCenter, FitEnd, FitStart, FitXy, Matrix }.FirstOrDefault(s => s.name == name) ?? FitCenter;
            public override string ToString() => name;
        }
    }

    public partial class ImageButton
    {
        internal override void ApplyAttributes(XmlAttributeSet a)
        {
            Clickable = Focusable = true;
            base.ApplyAttributes(a);
        }
    }

    public partial class ProgressBar
    {
        int progress;

        internal override void ApplyAttributes(XmlAttributeSet a)
        {
            base.ApplyAttributes(a);
            string v;
            if ((v = a.Value("android:max")) != null) Max = int.Parse(v);
            if ((v = a.Value("android:progress")) != null) progress = int.Parse(v);
            if ((v = a.Value("android:indeterminate")) != null) Indeterminate = v == "true";
        }

        public int Max { get; set; } = 100;
        public int Min { get; set; }
        public virtual int Progress { get => progress; set => progress = Math.Clamp(value, Min, Max); }
        public bool Indeterminate { get; set; }

        internal override void DescribeState(StringBuilder sb) { if (!Indeterminate) sb.Append(" [").Append(progress).Append('/').Append(Max).Append(']'); }
    }

    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public partial class LinearLayout
    {
        internal override void ApplyAttributes(XmlAttributeSet a)
        {
            base.ApplyAttributes(a);
            if (a.Value("android:orientation") == "vertical") Orientation = Orientation.Vertical;
        }

        public Orientation Orientation { get; set; }
        public GravityFlags Gravity { get; private set; }
        public void SetGravity(GravityFlags gravity) => Gravity = gravity;
        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        public new partial class LayoutParams
        {
            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
                if (attrs is XmlAttributeSet a)
                {
                    var w = a.Value("android:layout_weight");
                    if (w != null) Weight = float.Parse(w, System.Globalization.CultureInfo.InvariantCulture);
                    Gravity = LayoutGravity(a.Value("android:layout_gravity"));
                }
            }
        }

        internal static GravityFlags LayoutGravity(string v)
        {
            GravityFlags g = GravityFlags.NoGravity;
            foreach (var part in (v ?? "").Split('|'))
                if (Enum.TryParse<GravityFlags>(part.Replace("_", ""), true, out var f)) g |= f;
            return g;
        }
    }

    public partial class RelativeLayout
    {
        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);
        public GravityFlags Gravity { get; private set; }
        public void SetGravity(GravityFlags gravity) => Gravity = gravity;

        public new partial class LayoutParams
        {
            readonly int[] rules = new int[22];
            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { }
            public void AddRule(LayoutRules verb) => rules[(int)verb] = -1;
            public void AddRule(LayoutRules verb, int subject) => rules[(int)verb] = subject;
        }
    }

    public partial class FrameLayout
    {
        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        public new partial class LayoutParams
        {
            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { Gravity = LinearLayout.LayoutGravity((attrs as XmlAttributeSet)?.Value("android:layout_gravity")); }
        }
    }

    public partial class ScrollView
    {
        public void ScrollTo(int x, int y) { ScrollX = x; ScrollY = y; }
        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
        public void SmoothScrollBy(int dx, int dy) => ScrollTo(ScrollX + dx, ScrollY + dy);
        public bool FullScroll(FocusSearchDirection direction) { ScrollY = direction == FocusSearchDirection.Up ? 0 : int.MaxValue; return true; }
        public bool FillViewport { get; set; }
    }

    public partial class HorizontalScrollView
    {
        public void ScrollTo(int x, int y) { ScrollX = x; ScrollY = y; }
        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
        public bool FullScroll(FocusSearchDirection direction) { ScrollX = direction == FocusSearchDirection.Left ? 0 : int.MaxValue; return true; }
    }
}

namespace Android.Views
{
    public enum FocusSearchDirection { Backward = 1, Forward = 2, Left = 17, Up = 33, Right = 66, Down = 130 }
}
