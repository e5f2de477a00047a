// Stand-in for Android.Util (Mono.Android): attribute sets of inflated views, display metrics, TypedValue, Base64, Log.
using System;
using Android.Runtime;

namespace Android.Util
{
    public partial interface IAttributeSet : IJavaObject { }

    public partial class DisplayMetrics : Java.Lang.Object
    {
        public DisplayMetrics() { }
        protected DisplayMetrics(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class TypedValue : Java.Lang.Object
    {
        public TypedValue() { }
        protected TypedValue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class Base64 : Java.Lang.Object
    {
        internal Base64() { }
        protected Base64(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Flags]
    public enum Base64Flags { Default = 0, NoPadding = 1, NoWrap = 2, Crlf = 4, UrlSafe = 8, NoClose = 16 }

    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

    public sealed partial class Log : Java.Lang.Object
    {
        internal Log() { }
    }
}
