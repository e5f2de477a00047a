// Stand-in for AndroidX.Core (Xamarin.AndroidX.Core) and the other AndroidX helpers the app names: ContextCompat,
// ActivityCompat, ResourcesCompat, LocaleListCompat, FileProvider, NotificationCompat, ViewCompat, Lifecycle,
// Transitions; they answer from the platform stand-in.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace AndroidX.Core.Content
{
    public partial class ContextCompat : Java.Lang.Object
    {
        protected ContextCompat() { }
        protected ContextCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static int GetColor(Context context, int id) => context.Resources.ColorValue(id);
        public static ColorStateList GetColorStateList(Context context, int id) => context.Resources.GetColorStateList(id);
        public static Drawable GetDrawable(Context context, int id) => context.Resources.DrawableOf(id);
        public static int CheckSelfPermission(Context context, string permission) => (int)context.CheckSelfPermission(permission);
        public static void StartActivity(Context context, Intent intent, Android.OS.Bundle options) => context.StartActivity(intent);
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

        /// <summary>The typeface of a font resource (it remembers the font's name).</summary>
        public static Typeface GetFont(Context context, int id)
        {
            var (type, name) = context.Resources.NameOf(id);
            return Typeface.Create("@" + type + "/" + name, TypefaceStyle.Normal);
        }

        public static Color GetColor(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => res.GetColor(id);
        public static Drawable GetDrawable(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => res.DrawableOf(id);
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
        public static LocaleListCompat Create(params Java.Util.Locale[] localeList) => new LocaleListCompat(string.Join(",", Array.ConvertAll(localeList, l => l.Language)));
        public bool IsEmpty => Tags.Length == 0;
        public int Size() => IsEmpty ? 0 : Tags.Split(',').Length;
        public Java.Util.Locale Get(int index) => new Java.Util.Locale(Tags.Split(',')[index].Split('-')[0]);
    }
}

namespace AndroidX.Core.App
{
    public partial class ActivityCompat : AndroidX.Core.Content.ContextCompat
    {
        protected ActivityCompat() { }
        protected ActivityCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode) => activity.RequestPermissions(permissions, requestCode);
        public static bool ShouldShowRequestPermissionRationale(Android.App.Activity activity, string permission) => activity.ShouldShowRequestPermissionRationale(permission);
        public static void FinishAffinity(Android.App.Activity activity) => activity.FinishAffinity();
        public static void StartActivityForResult(Android.App.Activity activity, Intent intent, int requestCode, Android.OS.Bundle options) => activity.StartActivityForResult(intent, requestCode);
    }

    public partial class NotificationCompat : Java.Lang.Object
    {
        public NotificationCompat() { }
        protected NotificationCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public partial class Builder : Java.Lang.Object
        {
            public Builder(Context context, string channelId) { }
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
        public static void SetLayoutDirection(Android.Views.View view, int layoutDirection) => view.LayoutDirection = (Android.Views.LayoutDirection)layoutDirection;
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
