using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;

namespace Selfcare.Droid
{
    /// <summary>
    /// Full-screen progress shown over a screen while it waits for the backend. Show and Dismiss can
    /// be called any number of times: a second Show while showing and a Dismiss while hidden do
    /// nothing.
    /// </summary>
    public class LoadingOverlay : DialogFragment
    {
        public const string LOADING_OVERLAY_TAG = "LoadingOverlay";

        /// <summary>
        /// True from Show until Dismiss.
        /// </summary>
        public bool IsAlreadyLoading { get; private set; }

        public static LoadingOverlay NewInstance()
        {
            return new LoadingOverlay();
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNoTitle, 0);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.loading_overlay, container, false);
        }

        public void Show(FragmentManager fragmentManager, bool isCancelable = true)
        {
            if (IsAlreadyLoading || fragmentManager == null)
                return;
            IsAlreadyLoading = true;
            Cancelable = isCancelable;
            Show(fragmentManager, LOADING_OVERLAY_TAG);
        }

        public override void Dismiss()
        {
            if (!IsAlreadyLoading)
                return;
            IsAlreadyLoading = false;
            base.Dismiss();
        }

        public override void OnCancel(Android.Content.IDialogInterface dialog)
        {
            IsAlreadyLoading = false;
            base.OnCancel(dialog);
        }
    }

    /// <summary>
    /// The loading overlay of the web pages.
    /// </summary>
    public class NeoLoadingOverlay : LoadingOverlay
    {
    }
}
