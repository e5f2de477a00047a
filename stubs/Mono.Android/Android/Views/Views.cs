// Stand-in for the smaller Android.Views types (Mono.Android): LayoutInflater, MenuInflater, Window, menus, ViewTreeObserver, input events, layout enums.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    /// <summary>The window of an activity or dialog: its decor view holds the content view. Window settings are kept.</summary>
    public abstract partial class Window : Java.Lang.Object, Android.OS.IBinder
    {
        protected Window(Context context) { Context = context; }
        protected Window(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Context Context { get; private set; }

        FrameLayoutDecor decor;
        public View DecorView => decor ??= new FrameLayoutDecor(Context, this);
        internal Android.Widget.FrameLayout Content => (Android.Widget.FrameLayout)DecorView.FindViewById(Android.Resource.Id.Content);
        public View CurrentFocus => DecorView.FindFocus();
        public SoftInput SoftInputMode { get; private set; }
        public int WindowAnimations { get; private set; }
        public WindowManagerFlags Flags { get; private set; }
        public Android.Graphics.Drawables.Drawable Background { get; private set; }
        public GravityFlags Gravity { get; private set; }
        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();

        public void SetSoftInputMode(SoftInput mode) => SoftInputMode = mode;
        public void SetLayout(int width, int height) { Attributes.Width = width; Attributes.Height = height; }
        public void SetGravity(GravityFlags gravity) => Gravity = gravity;
        public void SetWindowAnimations(int resId) => WindowAnimations = resId;
        public void SetBackgroundDrawable(Android.Graphics.Drawables.Drawable drawable) => Background = drawable;
        public void SetBackgroundDrawableResource(int resId) => Background = Context.Resources.DrawableOf(resId);
        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Flags = Flags & ~mask | flags & mask;
        public T FindViewById<T>(int id) where T : View => DecorView.FindViewById<T>(id);

        internal void SetContentView(View view, ViewGroup.LayoutParams lp)
        {
            var content = Content;
            content.RemoveAllViews();
            content.AddView(view, lp ?? new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }

        /// <summary>The decor view: a frame holding the content frame (android:id/content).</summary>
        sealed class FrameLayoutDecor : Android.Widget.FrameLayout
        {
            internal FrameLayoutDecor(Context context, Window window) : base(context)
            {
                Window = window;
                AddView(new Android.Widget.FrameLayout(context) { Id = Android.Resource.Id.Content }, new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent));
            }
        }
    }

    internal sealed class PhoneWindow : Window
    {
        internal PhoneWindow(Context context) : base(context) { }
    }

    public partial class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }
        public GravityFlags Gravity { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int WindowAnimations { get; set; }
    }

    [Flags]
    public enum WindowManagerFlags { KeepScreenOn = 128, Fullscreen = 1024, Secure = 8192, DimBehind = 2, TranslucentStatus = 67108864, DrawsSystemBarBackgrounds = int.MinValue, LayoutNoLimits = 512 }


    public partial interface IMenu : IJavaObject
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);
        IMenuItem Add(string title);
        IMenuItem FindItem(int id);
        IMenuItem GetItem(int index);
        int Size();
        void Clear();
        void RemoveItem(int id);
        bool HasVisibleItems { get; }
    }

    public partial interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
        int GroupId { get; }
        int Order { get; }
        bool IsVisible { get; }
        bool IsEnabled { get; }
        bool IsChecked { get; }
        IMenuItem SetVisible(bool visible);
        IMenuItem SetEnabled(bool enabled);
        IMenuItem SetChecked(bool @checked);
        IMenuItem SetTitle(string title);
        IMenuItem SetIcon(int iconRes);
    }

    /// <summary>An options menu: the items a menu resource or the code added, with their state.</summary>
    internal sealed class Menu : Java.Lang.Object, IMenu
    {
        internal readonly System.Collections.Generic.List<MenuItem> Items = new System.Collections.Generic.List<MenuItem>();
        public IMenuItem Add(int groupId, int itemId, int order, string title) { var i = new MenuItem(groupId, itemId, order, title); Items.Add(i); return i; }
        public IMenuItem Add(string title) => Add(0, 0, 0, title);
        public IMenuItem FindItem(int id) => Items.Find(i => i.ItemId == id);
        public IMenuItem GetItem(int index) => Items[index];
        public int Size() => Items.Count;
        public void Clear() => Items.Clear();
        public void RemoveItem(int id) => Items.RemoveAll(i => i.ItemId == id);
        public bool HasVisibleItems => Items.Exists(i => i.IsVisible);
    }

    internal sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        internal MenuItem(int groupId, int itemId, int order, string title) { GroupId = groupId; ItemId = itemId; Order = order; Title = title; }
        internal string Title;
        internal int Icon;
        public int ItemId { get; }
        public int GroupId { get; }
        public int Order { get; }
        public bool IsVisible { get; private set; } = true;
        public bool IsEnabled { get; private set; } = true;
        public bool IsChecked { get; private set; }
        public IMenuItem SetVisible(bool visible) { IsVisible = visible; return this; }
        public IMenuItem SetEnabled(bool enabled) { IsEnabled = enabled; return this; }
        public IMenuItem SetChecked(bool @checked) { IsChecked = @checked; return this; }
        public IMenuItem SetTitle(string title) { Title = title; return this; }
        public IMenuItem SetIcon(int iconRes) { Icon = iconRes; return this; }
        public override string ToString() => Title;
    }

    /// <summary>Keeps the listeners added to it; with no layout or drawing pass, global-layout and pre-draw
    /// listeners are called once the host has drained the loop after the view was attached.</summary>
    public sealed partial class ViewTreeObserver : Java.Lang.Object
    {
        internal ViewTreeObserver() { }
        readonly System.Collections.Generic.List<IOnGlobalLayoutListener> globalLayout = new System.Collections.Generic.List<IOnGlobalLayoutListener>();
        readonly System.Collections.Generic.List<IOnPreDrawListener> preDraw = new System.Collections.Generic.List<IOnPreDrawListener>();
        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener l) { globalLayout.Add(l); Schedule(); }
        public void RemoveOnGlobalLayoutListener(IOnGlobalLayoutListener l) => globalLayout.Remove(l);
        public void AddOnPreDrawListener(IOnPreDrawListener l) { preDraw.Add(l); Schedule(); }

        void Schedule() => new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() =>
        {
            foreach (var l in globalLayout.ToArray()) l.OnGlobalLayout();
            foreach (var l in preDraw.ToArray()) l.OnPreDraw();
        });

        public partial interface IOnGlobalLayoutListener : IJavaObject { void OnGlobalLayout(); }
        public partial interface IOnPreDrawListener : IJavaObject { bool OnPreDraw(); }
    }

    public abstract partial class InputEvent : Java.Lang.Object
    {
        internal InputEvent() { }
        protected InputEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class KeyEvent : InputEvent
    {
        public KeyEvent(KeyEventActions action, Keycode code) { }
        protected KeyEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed partial class MotionEvent : InputEvent
    {
        internal MotionEvent() { }
    }

    public abstract partial class ActionMode : Java.Lang.Object
    {
        protected ActionMode() { }
        protected ActionMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public partial interface ICallback : IJavaObject { }
    }

    public enum KeyEventActions { Down = 0, Up = 1, Multiple = 2 }
    public enum Keycode { Back = 4, Enter = 66, Del = 67 }

    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, CenterHorizontal = 1, CenterVertical = 16,
        Center = 17, FillHorizontal = 7, FillVertical = 112, Fill = 119, Start = 8388611, End = 8388613,
    }

    [Flags]
    public enum SoftInput
    {
        StateUnspecified = 0, StateUnchanged = 1, StateHidden = 2, StateAlwaysHidden = 3, StateVisible = 4, StateAlwaysVisible = 5,
        AdjustUnspecified = 0, AdjustResize = 16, AdjustPan = 32, AdjustNothing = 48,
    }

    public enum TextAlignment { Inherit = 0, Gravity = 1, TextStart = 2, TextEnd = 3, Center = 4, ViewStart = 5, ViewEnd = 6 }

    public enum TextDirection { Inherit = 0, FirstStrong = 1, AnyRtl = 2, Ltr = 3, Rtl = 4, Locale = 5 }

    public enum LayoutDirection { Ltr = 0, Rtl = 1, Inherit = 2, Locale = 3 }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction { Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6, Previous = 7 }

    [Flags]
    public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    /// <summary>The soft keyboard: hiding it is all the app asks; whether it was up is kept.</summary>
    public sealed partial class InputMethodManager : Java.Lang.Object
    {
        internal InputMethodManager() { }
        internal bool Shown;
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) { bool was = Shown; Shown = false; return was; }
    }
}

namespace Android.Views.Accessibility
{
    public sealed partial class AccessibilityManager : Java.Lang.Object
    {
        internal AccessibilityManager() { }
    }
}
