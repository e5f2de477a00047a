// Stand-in for the Google Play services types the app names (Xamarin.GooglePlayServices.Base / Auth.Api.Phone): the
// status codes and names of the SMS retriever's broadcast, which the host delivers (DeviceHost.SendBroadcast).
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    public partial class CommonStatusCodes : Java.Lang.Object
    {
        public CommonStatusCodes() { }
        protected CommonStatusCodes(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public const int Success = 0, SignInRequired = 4, NetworkError = 7, InternalError = 8, Error = 13, Interrupted = 14, Timeout = 15, Canceled = 16, ApiNotConnected = 17;
    }

    /// <summary>A status (com.google.android.gms.common.api.Status) as the SMS retriever puts it in its broadcast.</summary>
    public sealed partial class Statuses : Java.Lang.Object
    {
        public Statuses(int statusCode) { StatusCode = statusCode; }
        public int StatusCode { get; private set; }
        public bool IsSuccess => StatusCode == CommonStatusCodes.Success;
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
        public const string SmsRetrievedAction = "com.google.android.gms.auth.api.phone.SMS_RETRIEVED",
            ExtraStatus = "com.google.android.gms.auth.api.phone.EXTRA_STATUS", ExtraSmsMessage = "com.google.android.gms.auth.api.phone.EXTRA_SMS_MESSAGE";
    }
}
