using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Selfcare.Droid.Components;

namespace Selfcare.Droid
{
    /// <summary>
    /// Pop-up that shows an error message with an OK button that closes it. A message given as a
    /// string resource is read when the view is created.
    /// </summary>
    public class ErrorDialogFragment : DialogFragment
    {
        static readonly string MESSAGE = "MESSAGE";
        static readonly string MESSAGE_RES = "MESSAGE_RES";

        /// <summary>
        /// With cancelable false the pop-up closes only through its OK button.
        /// </summary>
        public static ErrorDialogFragment NewInstance(string message, bool cancelable = true)
        {
            var arguments = new Bundle();
            arguments.PutString(MESSAGE, message);
            return new ErrorDialogFragment { Arguments = arguments, Cancelable = cancelable };
        }

        public static ErrorDialogFragment NewInstance(int messageRes)
        {
            var arguments = new Bundle();
            arguments.PutInt(MESSAGE_RES, messageRes);
            return new ErrorDialogFragment { Arguments = arguments };
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNoTitle, 0);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.confirmation_popup_with_title, container, false);
            rootView.FindViewById<TextView>(Resource.Id.popup_title).SetText(Resource.String.error_title);

            int messageRes = Arguments?.GetInt(MESSAGE_RES, 0) ?? 0;
            var message = new TextView(Context) { Text = messageRes != 0 ? GetString(messageRes) : Arguments?.GetString(MESSAGE, "") };
            rootView.FindViewById<LinearLayout>(Resource.Id.popup_subtitle_section).AddView(message);

            rootView.FindViewById<View>(Resource.Id.secondary_button).Visibility = ViewStates.Gone;
            rootView.FindViewById<View>(Resource.Id.secondary_button_space).Visibility = ViewStates.Gone;
            var okButton = rootView.FindViewById<RoundedCornersButton>(Resource.Id.primary_button);
            okButton.SetText(Resource.String.ok);
            okButton.Click += (sender, e) => Dismiss();
            return rootView;
        }

        public void Show(FragmentManager fragmentManager)
        {
            Show(fragmentManager, Tag);
        }
    }
}
