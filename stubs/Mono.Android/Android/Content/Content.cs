// Stand-in for the small Android.Content types (Mono.Android): BroadcastReceiver, ContentResolver, ContentProvider, the dialog interfaces, SharedPreferences.
using System;
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class ContentResolver : Java.Lang.Object
    {
        protected ContentResolver(Context context) { }
        protected ContentResolver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class ContentProvider : Java.Lang.Object
    {
        protected ContentProvider() { }
        protected ContentProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial interface IDialogInterface : IJavaObject { }
    public partial interface IDialogInterfaceOnDismissListener : IJavaObject { }
    public partial interface IDialogInterfaceOnCancelListener : IJavaObject { }
    public partial interface IDialogInterfaceOnClickListener : IJavaObject { }
    public partial interface ISharedPreferences : IJavaObject { }
    public partial interface ISharedPreferencesEditor : IJavaObject { }

    public enum FileCreationMode { Private = 0, WorldReadable = 1, WorldWriteable = 2, Append = 32768 }
}
