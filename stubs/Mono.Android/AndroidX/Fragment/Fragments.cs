// Stand-in for AndroidX.Fragment.App (Xamarin.AndroidX.Fragment): Fragment, DialogFragment, FragmentManager and its transactions, the fragment pager adapters.
using System;
using Android.Content;
using Android.Runtime;

namespace AndroidX.Fragment.App
{
    public partial class Fragment : Java.Lang.Object
    {
        public Fragment() { }
        public Fragment(int contentLayoutId) { ContentLayoutId = contentLayoutId; }
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal int ContentLayoutId;
    }

    public partial class DialogFragment : Fragment, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener
    {
        public DialogFragment() { }
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class FragmentManager : Java.Lang.Object
    {
        internal FragmentManager() { }
        protected FragmentManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class FragmentTransaction : Java.Lang.Object
    {
        internal FragmentTransaction() { }
        protected FragmentTransaction(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class FragmentStatePagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter
    {
        protected FragmentStatePagerAdapter(FragmentManager fm) : this(fm, 0) { }
        protected FragmentStatePagerAdapter(FragmentManager fm, int behavior) { FragmentManager = fm; }
        protected FragmentStatePagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal FragmentManager FragmentManager;
    }

    public abstract partial class FragmentPagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter
    {
        protected FragmentPagerAdapter(FragmentManager fm) : this(fm, 0) { }
        protected FragmentPagerAdapter(FragmentManager fm, int behavior) { FragmentManager = fm; }
        protected FragmentPagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal FragmentManager FragmentManager;
    }
}
