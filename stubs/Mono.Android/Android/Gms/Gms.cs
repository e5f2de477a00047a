// Stand-in for the Google Play services types the app names (Xamarin.GooglePlayServices.Base / Auth.Api.Phone): status codes of the SMS retriever broadcast.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    public partial class CommonStatusCodes : Java.Lang.Object
    {
        public CommonStatusCodes() { }
        protected CommonStatusCodes(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed partial class Statuses : Java.Lang.Object
    {
        public Statuses(int statusCode) { StatusCode = statusCode; }
        public int StatusCode { get; private set; }
    }

    public abstract partial class GoogleApiClient : Java.Lang.Object
    {
        protected GoogleApiClient() { }
        protected GoogleApiClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Gms.Auth.Api.Phone
{
    public partial class SmsRetriever : Java.Lang.Object
    {
        internal SmsRetriever() { }
        protected SmsRetriever(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
