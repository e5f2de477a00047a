// Stand-in for Android.OS.Looper and Handler (Mono.Android): the UI thread's message loop, which the host drains.
using System;
using Android.Runtime;

namespace Android.OS
{
    public sealed partial class Looper : Java.Lang.Object
    {
        internal Looper() { }
    }

    public partial class Handler : Java.Lang.Object
    {
        public Handler() { }
        public Handler(Looper looper) { Looper = looper; }
        protected Handler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Looper Looper { get; private set; }
    }
}
