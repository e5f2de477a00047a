// Stand-in for Android.Content.PM (Mono.Android): ApplicationInfo, PackageManager (the packages the host says are
// installed, the app's own package info from its manifest), permission results, manifest enums.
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

        /// <summary>The app's own package as its manifest declares it (name, android:versionName); Android knows no
        /// other package's details here.</summary>
        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) =>
            packageName == Android.App.DeviceHost.PackageName ? new PackageInfo { PackageName = packageName, VersionName = Android.Content.Res.ResourceTable.VersionName } : throw new NameNotFoundException(packageName);

        public partial class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }

    }

    public partial class PackageInfo : Java.Lang.Object
    {
        public PackageInfo() { }
        protected PackageInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public string PackageName { get; set; }
        public string VersionName { get; set; }
    }

    [Flags]
    public enum PackageInfoFlags { }

    public enum Permission { Denied = -1, Granted = 0 }

    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5, Locked = 14 }

    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }
}
