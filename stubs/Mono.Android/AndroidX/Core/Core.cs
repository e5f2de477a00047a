// Stand-in for AndroidX.Core (Xamarin.AndroidX.Core) and the other AndroidX helpers the app names: ContextCompat, ActivityCompat, ResourcesCompat, LocaleListCompat, FileProvider, NotificationCompat, ViewCompat, Lifecycle, Transitions.
using System;
using Android.Runtime;

namespace AndroidX.Core.Content
{
    public partial class ContextCompat : Java.Lang.Object
    {
        protected ContextCompat() { }
        protected ContextCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class FileProvider : Android.Content.ContentProvider
    {
        public FileProvider() { }
        protected FileProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.Core.Content.Resources
{
    public sealed partial class ResourcesCompat : Java.Lang.Object
    {
        internal ResourcesCompat() { }
    }
}

namespace AndroidX.Core.OS
{
    public sealed partial class LocaleListCompat : Java.Lang.Object
    {
        internal LocaleListCompat(string tags) { Tags = tags ?? ""; }
        internal string Tags;
        public static LocaleListCompat EmptyLocaleList { get; } = new LocaleListCompat("");
        public static LocaleListCompat ForLanguageTags(string list) => new LocaleListCompat(list);
        public bool IsEmpty => Tags.Length == 0;
        public int Size() => IsEmpty ? 0 : Tags.Split(',').Length;
        public string ToLanguageTags() => Tags;
    }
}

namespace AndroidX.Core.App
{
    public partial class ActivityCompat : AndroidX.Core.Content.ContextCompat
    {
        protected ActivityCompat() { }
        protected ActivityCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class NotificationCompat : Java.Lang.Object
    {
        public NotificationCompat() { }
        protected NotificationCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public partial class Builder : Java.Lang.Object
        {
            public Builder(Android.Content.Context context, string channelId) { }
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }
}

namespace AndroidX.Core.View
{
    public partial class ViewCompat : Java.Lang.Object
    {
        protected ViewCompat() { }
        protected ViewCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.Lifecycle
{
    public partial interface ILifecycleOwner : IJavaObject { }
}

namespace AndroidX.Transitions
{
    public partial class TransitionManager : Java.Lang.Object
    {
        public TransitionManager() { }
        protected TransitionManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
