// Stand-in for Android.Net.Uri and Android.Net.Http.SslError (Mono.Android).
using System;
using Android.Runtime;

namespace Android.Net
{
    public abstract partial class Uri : Java.Lang.Object
    {
        internal Uri() { }
        protected Uri(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Net.Http
{
    public partial class SslError : Java.Lang.Object
    {
        public SslError(int error, string url) { PrimaryError = error; Url = url; }
        protected SslError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int PrimaryError { get; private set; }
        public string Url { get; private set; }
    }
}
