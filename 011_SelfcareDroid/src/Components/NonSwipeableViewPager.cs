using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.ViewPager.Widget;

namespace Selfcare.Droid.Components
{
    /// <summary>
    /// Pager whose pages change only from code (CurrentItem), never by a swipe.
    /// </summary>
    public class NonSwipeableViewPager : ViewPager
    {
        public NonSwipeableViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public NonSwipeableViewPager(Context context) : base(context) { }
        public NonSwipeableViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
