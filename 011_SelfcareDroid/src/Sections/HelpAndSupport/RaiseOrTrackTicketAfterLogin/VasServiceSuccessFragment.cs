using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;

namespace Selfcare.Droid.Sections.HelpAndSupport.RaiseOrTrackTicketAfterLogin
{
    /// <summary>
    /// Result page of a service request (success or failure): its title and message, a way back
    /// home and a close button; both go to the listener.
    /// </summary>
    public class VasServiceSuccessFragment : DialogFragment
    {
        public interface ButtonClickListener
        {
            void OnBackToHomeClick();
            void OnCloseButtonClick();
        }

        public const string STATUS_SUCCESS = "success";
        static readonly string TITLE = "TITLE";
        static readonly string DESCRIPTION = "DESCRIPTION";
        static readonly string HIDE_BACK_TO_HOME = "HIDE_BACK_TO_HOME";
        static readonly string SERVICE_TYPE = "SERVICE_TYPE";
        static readonly string STATUS = "STATUS";

        ButtonClickListener buttonClickListener;

        /// <summary>
        /// hideBackToHome is "true" or "false"; status is "success" or "failed"; serviceType names
        /// the service (e.g. "donation").
        /// </summary>
        public static VasServiceSuccessFragment NewInstance(string title, string description, string hideBackToHome, string serviceType, string status)
        {
            var arguments = new Bundle();
            arguments.PutString(TITLE, title);
            arguments.PutString(DESCRIPTION, description);
            arguments.PutString(HIDE_BACK_TO_HOME, hideBackToHome);
            arguments.PutString(SERVICE_TYPE, serviceType);
            arguments.PutString(STATUS, status);
            return new VasServiceSuccessFragment { Arguments = arguments };
        }

        public string ServiceType => Arguments?.GetString(SERVICE_TYPE);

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
            var rootView = inflater.Inflate(Resource.Layout.vas_service_success, container, false);
            bool success = Arguments.GetString(STATUS) == STATUS_SUCCESS;
            var statusImage = rootView.FindViewById<ImageView>(Resource.Id.vas_success_status_image);
            if (success)
                statusImage.SetImageResource(Resource.Drawable.btn_check_buttonless_on);
            else
                statusImage.SetBackgroundResource(Resource.Color.icon_cross);
            rootView.FindViewById<TextView>(Resource.Id.vas_success_title).Text = Arguments.GetString(TITLE);
            rootView.FindViewById<TextView>(Resource.Id.vas_success_description).Text = Arguments.GetString(DESCRIPTION);

            var homeButton = rootView.FindViewById<Button>(Resource.Id.vas_success_home_button);
            homeButton.Visibility = bool.TryParse(Arguments.GetString(HIDE_BACK_TO_HOME), out var hide) && hide ? ViewStates.Gone : ViewStates.Visible;
            homeButton.Click += (sender, e) =>
            {
                Dismiss();
                buttonClickListener?.OnBackToHomeClick();
            };
            rootView.FindViewById<Button>(Resource.Id.vas_success_close_button).Click += (sender, e) =>
            {
                Dismiss();
                buttonClickListener?.OnCloseButtonClick();
            };
            return rootView;
        }

        public void Show(FragmentManager fragmentManager)
        {
            Show(fragmentManager, Tag);
        }
    }
}
