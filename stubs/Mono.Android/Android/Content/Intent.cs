// Stand-in for Android.Content.Intent (Mono.Android): what to start (an activity class or an action) and its extras.
using System;
using Android.Runtime;

namespace Android.Content
{
    public partial class Intent : Java.Lang.Object
    {
        public Intent() { }
        public Intent(Intent o) { }
        public Intent(string action) { }
        public Intent(string action, Android.Net.Uri uri) { }
        public Intent(Context packageContext, Type type) { }
        protected Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000,
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        MultipleTask = 0x08000000,
        ClearTop = 0x04000000,
        ForwardResult = 0x02000000,
        ClearTask = 0x00008000,
        ReorderToFront = 0x00020000,
        NoAnimation = 0x00010000,
        GrantReadUriPermission = 0x00000001,
    }
}
