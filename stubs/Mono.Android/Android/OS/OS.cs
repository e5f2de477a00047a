// Stand-in for Android.OS (Mono.Android): Build (the stand-in device: API 33), Environment (storage under the host's
// device folder), Parcel and the parcel interfaces.
using System;
using Android.Runtime;

namespace Android.OS
{
    public partial class Build : Java.Lang.Object
    {
        public Build() { }
        protected Build(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static string Model => "Android stand-in device";
        public static string Device => "standin";
        public static string Product => "standin";

        public partial class VERSION : Java.Lang.Object
        {
            public VERSION() { }
            protected VERSION(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
            public static string Release => "13";
            public static string Sdk => "33";
        }
    }

    public enum BuildVersionCodes
    {
        Base = 1, Kitkat = 19, Lollipop = 21, M = 23, N = 24, O = 26, P = 28, Q = 29, R = 30, S = 31, Tiramisu = 33, UpsideDownCake = 34,
    }

    public partial class Environment : Java.Lang.Object
    {
        public Environment() { }
        protected Environment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static string DirectoryPictures => "Pictures";
    }

    public sealed partial class Parcel : Java.Lang.Object
    {
        internal Parcel() { }
    }

    public partial interface IParcelable : IJavaObject { }
    public partial interface IParcelableCreator : IJavaObject { }
    public partial interface IInterface : IJavaObject { }
    public partial interface IBinder : IJavaObject { }

    [Flags]
    public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }
}
