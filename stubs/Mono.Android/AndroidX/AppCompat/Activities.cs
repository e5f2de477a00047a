// Stand-in for the AndroidX activity chain (Xamarin.AndroidX.Core/Activity/Fragment/AppCompat): ComponentActivity, FragmentActivity, AppCompatActivity.
using System;
using Android.Runtime;

namespace AndroidX.Core.App
{
    public partial class ComponentActivity : Android.App.Activity
    {
        public ComponentActivity() { }
        protected ComponentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.Activity
{
    public partial class ComponentActivity : AndroidX.Core.App.ComponentActivity
    {
        public ComponentActivity() { }
        protected ComponentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.Fragment.App
{
    public partial class FragmentActivity : AndroidX.Activity.ComponentActivity
    {
        public FragmentActivity() { }
        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.AppCompat.App
{
    public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
        public AppCompatActivity() { }
        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class ActionBar : Java.Lang.Object
    {
        protected ActionBar() { }
        protected ActionBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class AppCompatDelegate : Java.Lang.Object
    {
        internal AppCompatDelegate() { }
        protected AppCompatDelegate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class AppCompatDialog : Android.App.Dialog
    {
        public AppCompatDialog(Android.Content.Context context) : base(context) { }
        public AppCompatDialog(Android.Content.Context context, int theme) : base(context, theme) { }
        protected AppCompatDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class AppCompatDialogFragment : AndroidX.Fragment.App.DialogFragment
    {
        public AppCompatDialogFragment() { }
        protected AppCompatDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.AppCompat.Widget
{
    public partial class Toolbar : Android.Views.ViewGroup
    {
        public Toolbar(Android.Content.Context context) : base(context) { }
        public Toolbar(Android.Content.Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }
        public Toolbar(Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected Toolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
