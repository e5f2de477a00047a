// Stand-in for the AndroidX layout widgets (Xamarin.AndroidX.DrawerLayout/SwipeRefreshLayout/Core): DrawerLayout (its
// drawers open and close, telling the drawer listeners), SwipeRefreshLayout (refreshing state, the refresh listener
// on a pull the host delivers), NestedScrollView (its scroll position).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.DrawerLayout.Widget
{
    public partial class DrawerLayout : ViewGroup
    {
        public DrawerLayout(Context context) : base(context) { }
        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public DrawerLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected DrawerLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        readonly List<IDrawerListener> listeners = new List<IDrawerListener>();
        readonly HashSet<View> open = new HashSet<View>();

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        public void AddDrawerListener(IDrawerListener listener) => listeners.Add(listener);
        public void SetDrawerShadow(int shadowDrawableResId, int gravity) { }
        public void SetDrawerShadow(Android.Graphics.Drawables.Drawable shadowDrawable, int gravity) { }
        public void SetScrimColor(Android.Graphics.Color color) { }

        /// <summary>The drawer on a side: the child whose layout_gravity is that side (start = left here).</summary>
        View Drawer(int gravity)
        {
            var side = (GravityFlags)gravity;
            bool start = side == GravityFlags.Start || side == GravityFlags.Left;
            return children.FirstOrDefault(c => c.LayoutParameters is LayoutParams lp
                && (start ? lp.Gravity == GravityFlags.Start || lp.Gravity == GravityFlags.Left : lp.Gravity == GravityFlags.End || lp.Gravity == GravityFlags.Right));
        }

        public void OpenDrawer(int gravity) => OpenDrawer(Drawer(gravity) ?? throw new ArgumentException("No drawer view found with gravity " + gravity));
        public void OpenDrawer(View drawerView)
        {
            if (!open.Add(drawerView)) return;
            foreach (var l in listeners.ToList()) { l.OnDrawerSlide(drawerView, 1f); l.OnDrawerOpened(drawerView); }
        }
        public void CloseDrawer(int gravity) { var d = Drawer(gravity); if (d != null) CloseDrawer(d); }
        public void CloseDrawer(View drawerView)
        {
            if (!open.Remove(drawerView)) return;
            foreach (var l in listeners.ToList()) { l.OnDrawerSlide(drawerView, 0f); l.OnDrawerClosed(drawerView); }
        }
        public void CloseDrawers() { foreach (var d in open.ToList()) CloseDrawer(d); }
        public bool IsDrawerOpen(int gravity) { var d = Drawer(gravity); return d != null && open.Contains(d); }
        public bool IsDrawerOpen(View drawer) => open.Contains(drawer);

        internal override void DescribeState(StringBuilder sb) { if (open.Count > 0) sb.Append(" [drawer open]"); }

        public new partial class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { Gravity = Android.Widget.LinearLayout.LayoutGravity((attrs as XmlAttributeSet)?.Value("android:layout_gravity")); }
            public GravityFlags Gravity { get; set; }
        }

        public partial interface IDrawerListener : IJavaObject
        {
            void OnDrawerClosed(View drawerView);
            void OnDrawerOpened(View drawerView);
            void OnDrawerSlide(View drawerView, float slideOffset);
            void OnDrawerStateChanged(int newState);
        }
    }
}

namespace AndroidX.SwipeRefreshLayout.Widget
{
    public partial class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context) : base(context) { }
        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected SwipeRefreshLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool Refreshing { get; set; }
        IOnRefreshListener listener;
        EventHandler refresh;
        public void SetOnRefreshListener(IOnRefreshListener l) { listener = l; refresh = null; }
        public event EventHandler Refresh { add { listener = null; refresh += value; } remove { refresh -= value; } }

        /// <summary>The user pulls to refresh: the layout shows refreshing and tells its listener.</summary>
        internal void Pull()
        {
            if (!Enabled || Refreshing) return;
            Refreshing = true;
            if (listener != null) listener.OnRefresh(); else refresh?.Invoke(this, EventArgs.Empty);
        }

        internal override void DescribeState(StringBuilder sb) { if (Refreshing) sb.Append(" [refreshing]"); }

        public partial interface IOnRefreshListener : IJavaObject { void OnRefresh(); }
    }
}

namespace AndroidX.Core.Widget
{
    public partial class NestedScrollView : Android.Widget.FrameLayout
    {
        public NestedScrollView(Context context) : base(context) { }
        public NestedScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public NestedScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected NestedScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void ScrollTo(int x, int y) { ScrollX = x; ScrollY = y; }
        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
        public void SmoothScrollBy(int dx, int dy) => ScrollTo(ScrollX + dx, ScrollY + dy);
        public bool FullScroll(FocusSearchDirection direction) { ScrollY = direction == FocusSearchDirection.Up ? 0 : int.MaxValue; return true; }
        public bool FillViewport { get; set; }
    }
}
