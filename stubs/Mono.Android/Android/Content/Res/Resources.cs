// Stand-in for Android.Content.Res.Resources, Configuration, TypedArray, ColorStateList (Mono.Android): the app's values resources read from its Resources/values XML.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
    public partial class Resources : Java.Lang.Object
    {
        protected Resources(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public partial class Theme : Java.Lang.Object
        {
            protected Theme(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }

    public partial class Configuration : Java.Lang.Object
    {
        public Configuration() { }
        public Configuration(Configuration o) { }
        protected Configuration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class TypedArray : Java.Lang.Object
    {
        protected TypedArray(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class ColorStateList : Java.Lang.Object
    {
        protected ColorStateList(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
