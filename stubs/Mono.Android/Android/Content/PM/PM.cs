// Stand-in for Android.Content.PM (Mono.Android): ApplicationInfo, PackageManager (the packages the host says are
// installed), permission results, manifest enums.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
    public partial class PackageItemInfo : Java.Lang.Object
    {
        public PackageItemInfo() { }
        protected PackageItemInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public string Name { get; set; }
        public string PackageName { get; set; }
    }

    public partial class ApplicationInfo : PackageItemInfo
    {
        public ApplicationInfo() { }
        protected ApplicationInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class PackageManager : Java.Lang.Object
    {
        protected PackageManager() { }
        protected PackageManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The launch intent of an installed package (DeviceHost.InstalledPackages), else null.</summary>
        public virtual Intent GetLaunchIntentForPackage(string packageName) =>
            Android.App.DeviceHost.InstalledPackages.Contains(packageName) ? new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher).SetPackage(packageName) : null;

        public virtual bool HasSystemFeature(string name) => false;
    }

    public enum Permission { Denied = -1, Granted = 0 }

    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5, Locked = 14 }

    [Flags]
    public enum ConfigChanges { Mcc = 1, Mnc = 2, Locale = 4, Touchscreen = 8, Keyboard = 16, KeyboardHidden = 32, Navigation = 64, Orientation = 128, ScreenLayout = 256, UiMode = 512, ScreenSize = 1024, SmallestScreenSize = 2048, Density = 4096, LayoutDirection = 8192, FontScale = 1073741824 }

    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }
}
