/*
 * Returns AppCompatActivityBase.CurrentActivity, or SelfCareApplication.CurrentActivity when that
 * is null. The FragmentActivity version casts the fallback with as, so a fallback that isn't a
 * FragmentActivity gives null.
 */
using Android.App;
using Android.Widget;
using Selfcare.Droid.Fragments;
using Selfcare.Utils;
using GarteMex.Droid.Services;
using AndroidX.Fragment.App;

namespace Selfcare.Droid.Utils
{
    public static class CurrentContextUtils
    {
        public static Activity GetCurrentContext()
        {
            return AppCompatActivityBase.CurrentActivity == null ? SelfCareApplication.CurrentActivity : AppCompatActivityBase.CurrentActivity;
        }

        public static FragmentActivity GetCurrentContextAsFragmentActivity()
        {
            return AppCompatActivityBase.CurrentActivity == null ? (SelfCareApplication.CurrentActivity) as FragmentActivity : AppCompatActivityBase.CurrentActivity;
        }
    }
}
