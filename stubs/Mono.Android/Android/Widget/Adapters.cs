// Stand-in for the Android.Widget adapters (Mono.Android): IAdapter and its kinds, BaseAdapter, BaseAdapter<T>, ArrayAdapter, BaseExpandableListAdapter.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
    public partial interface IAdapter : IJavaObject { }
    public partial interface IListAdapter : IAdapter { }
    public partial interface ISpinnerAdapter : IAdapter { }
    public partial interface IExpandableListAdapter : IJavaObject { }

    public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        protected BaseAdapter() { }
        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class BaseAdapter<T> : BaseAdapter
    {
        protected BaseAdapter() { }
        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class BaseExpandableListAdapter : Java.Lang.Object, IExpandableListAdapter
    {
        protected BaseExpandableListAdapter() { }
        protected BaseExpandableListAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>A toast: shown, it goes to the device's list of toasts (DeviceHost.Toasts, Describe).</summary>
    public partial class Toast : Java.Lang.Object
    {
        public Toast(Context context) { Context = context; }
        protected Toast(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal Context Context;
        internal string Text;
        public ToastLength Duration { get; set; }
        public Android.Views.View View { get; set; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context) { Text = text, Duration = duration };
        public static Toast MakeText(Context context, int resId, ToastLength duration) => MakeText(context, context.GetString(resId), duration);
        public void SetText(string s) => Text = s;
        public void SetText(int resId) => Text = Context.GetString(resId);
        public void SetGravity(Android.Views.GravityFlags gravity, int xOffset, int yOffset) { }
        public virtual void Show() => Android.App.DeviceHost.Toast(Text ?? (View as TextView)?.Text ?? "");
        public virtual void Cancel() { }
    }

    public enum ToastLength { Short = 0, Long = 1 }

    public enum LayoutRules
    {
        LeftOf = 0, RightOf = 1, Above = 2, Below = 3, AlignBaseline = 4, AlignLeft = 5, AlignTop = 6, AlignRight = 7, AlignBottom = 8,
        AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11, AlignParentBottom = 12, CenterInParent = 13,
        CenterHorizontal = 14, CenterVertical = 15, StartOf = 16, EndOf = 17, AlignStart = 18, AlignEnd = 19, AlignParentStart = 20, AlignParentEnd = 21,
    }
}
