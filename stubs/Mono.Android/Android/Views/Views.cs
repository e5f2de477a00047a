// Stand-in for the smaller Android.Views types (Mono.Android): LayoutInflater, MenuInflater, Window, menus, ViewTreeObserver, input events, layout enums.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    public abstract partial class LayoutInflater : Java.Lang.Object
    {
        protected LayoutInflater(Context context) { Context = context; }
        protected LayoutInflater(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual Context Context { get; private set; }
    }

    public partial class MenuInflater : Java.Lang.Object
    {
        public MenuInflater(Context context) { Context = context; }
        protected MenuInflater(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal Context Context;
    }

    public abstract partial class Window : Java.Lang.Object
    {
        protected Window(Context context) { Context = context; }
        protected Window(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Context Context { get; private set; }
    }

    public partial interface IMenu : IJavaObject { }
    public partial interface IMenuItem : IJavaObject { }

    public sealed partial class ViewTreeObserver : Java.Lang.Object
    {
        internal ViewTreeObserver() { }
        public partial interface IOnGlobalLayoutListener : IJavaObject { }
        public partial interface IOnPreDrawListener : IJavaObject { }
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

    [Flags]
    public enum ShowFlags { Implicit = 1, Forced = 2 }

    public sealed partial class InputMethodManager : Java.Lang.Object
    {
        internal InputMethodManager() { }
    }
}

namespace Android.Views.Accessibility
{
    public sealed partial class AccessibilityManager : Java.Lang.Object
    {
        internal AccessibilityManager() { }
    }
}
