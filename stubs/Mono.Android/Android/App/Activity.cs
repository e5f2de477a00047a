// Stand-in for Android.App.Activity (Mono.Android): a screen with its lifecycle, view tree, intent and result.
using System;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public partial class Activity : ContextThemeWrapper
    {
        public Activity() { }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
