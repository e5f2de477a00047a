using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;

namespace Selfcare.Droid.Sections.Common.OfflineMode
{
    /// <summary>
    /// Pop-up shown while the app runs on its saved (offline) data, when an action needs the
    /// backend. Retry asks the listener to load again; Close just closes.
    /// </summary>
    public class OfflineModeFragment : DialogFragment
    {
        public interface ButtonClickListener
        {
            void OnOfflineModeRetryClick();
        }

        ButtonClickListener buttonClickListener;

        public void InitializeListener(ButtonClickListener listener)
        {
            buttonClickListener = listener;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNoTitle, 0);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.offline_mode_fragment, container, false);
            rootView.FindViewById<Button>(Resource.Id.offline_mode_retry_button).Click += (sender, e) =>
            {
                Dismiss();
                buttonClickListener?.OnOfflineModeRetryClick();
            };
            rootView.FindViewById<Button>(Resource.Id.offline_mode_close_button).Click += (sender, e) => Dismiss();
            return rootView;
        }

        public void Show(FragmentManager fragmentManager)
        {
            Show(fragmentManager, Tag);
        }
    }
}
