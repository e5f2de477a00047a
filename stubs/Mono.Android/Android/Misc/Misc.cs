// Stand-in for the Android types the app names once or only through `using` (Mono.Android): Manifest, Provider, Telephony, Locations, Media, Notification, Bluetooth, Icu, Opengl, Preferences.
using System;
using Android.Runtime;

namespace Android
{
    public sealed partial class Manifest : Java.Lang.Object
    {
        public Manifest() { }

        public sealed partial class Permission : Java.Lang.Object
        {
            public Permission() { }
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION", AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION",
                CallPhone = "android.permission.CALL_PHONE", Camera = "android.permission.CAMERA", ReadContacts = "android.permission.READ_CONTACTS",
                ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE", ReadSms = "android.permission.READ_SMS",
                WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }
}

namespace Android.App
{
    public partial class Notification : Java.Lang.Object
    {
        public Notification() { }
        protected Notification(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class NotificationManager : Java.Lang.Object
    {
        protected NotificationManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Provider
{
    public sealed partial class MediaStore : Java.Lang.Object
    {
        public MediaStore() { }

        public sealed partial class Images : Java.Lang.Object
        {
            public Images() { }

            public sealed partial class Media : Java.Lang.Object
            {
                public Media() { }

                /// <summary>Decodes the image a URI names, read through the content resolver.</summary>
                public static Android.Graphics.Bitmap GetBitmap(Android.Content.ContentResolver cr, Android.Net.Uri url)
                {
                    using var s = cr.OpenInputStream(url);
                    return Android.Graphics.BitmapFactory.DecodeStream(s);
                }
            }
        }
    }

    public sealed partial class Telephony : Java.Lang.Object
    {
        internal Telephony() { }

    }

}

namespace Android.Telephony
{
    public partial class TelephonyManager : Java.Lang.Object
    {
        protected TelephonyManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Telephony.Euicc
{
    /// <summary>The device's eSIM support: as the host sets it (DeviceHost.EuiccEnabled, off by default).</summary>
    public partial class EuiccManager : Java.Lang.Object
    {
        internal EuiccManager() { }
        protected EuiccManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool IsEnabled => Android.App.DeviceHost.EuiccEnabled;
    }
}

namespace Android.Locations
{
    public partial class LocationManager : Java.Lang.Object
    {
        protected LocationManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }
        protected Location(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public string Provider { get; private set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}

namespace Android.Media
{
    public abstract partial class Image : Java.Lang.Object
    {
        protected Image() { }
        protected Image(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Bluetooth
{
    public sealed partial class BluetoothAdapter : Java.Lang.Object
    {
        internal BluetoothAdapter() { }
    }
}

namespace Android.Icu.Util
{
    public partial class ULocale : Java.Lang.Object
    {
        protected ULocale(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Opengl
{
    public partial class GLES20 : Java.Lang.Object
    {
        public GLES20() { }
    }
}

namespace Android.Preferences
{
    public partial class PreferenceManager : Java.Lang.Object
    {
        protected PreferenceManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
