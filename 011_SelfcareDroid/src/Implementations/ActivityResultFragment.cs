using System;
using Android.App;
using Android.Content;
using AndroidX.Fragment.App;

namespace Selfcare.Droid.Implementations
{
    /// <summary>
    /// A fragment without a view that the services add to the current activity to start another
    /// screen for a result: the result comes back to it rather than to the activity, goes to the
    /// service's callback, and the fragment takes itself off again.
    /// </summary>
    public class ActivityResultFragment : Fragment
    {
        const int RequestCode = 0x5CA;
        Action<Result, Intent> onResult;

        public static void Start(FragmentActivity activity, Intent intent, Action<Result, Intent> onResult)
        {
            var fragment = new ActivityResultFragment { onResult = onResult };
            activity.SupportFragmentManager.BeginTransaction().Add(fragment, nameof(ActivityResultFragment)).CommitNow();
            fragment.StartActivityForResult(intent, RequestCode);
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode != RequestCode)
                return;
            FragmentManager?.BeginTransaction().Remove(this).CommitAllowingStateLoss();
            onResult?.Invoke((Result)resultCode, data);
        }
    }
}
