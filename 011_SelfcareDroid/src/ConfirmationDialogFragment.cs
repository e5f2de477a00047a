using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Selfcare.Droid.Components;
using Selfcare.Droid.CymevikWidgets;

namespace Selfcare.Droid
{
    /// <summary>
    /// Pop-up with a title, a message and one (Ok) or two (YesNo) buttons. Title and message are
    /// given as text or as string resources; the buttons run the actions set on them, and a button
    /// with no action closes the pop-up.
    /// </summary>
    public class ConfirmationDialogFragment : DialogFragment, IDialogInterface
    {
        public enum ButtonConfiguration
        {
            Ok,
            YesNo
        }

        static readonly string TITLE = "TITLE";
        static readonly string TITLE_RES = "TITLE_RES";
        static readonly string MESSAGE = "MESSAGE";
        static readonly string MESSAGE_RES = "MESSAGE_RES";
        static readonly string BUTTONS = "BUTTONS";
        static readonly string ICON_URL = "ICON_URL";
        static readonly string BUTTON_TEXT = "BUTTON_TEXT";

        EventHandler<Button> primaryButtonHandler;
        EventHandler<Button> secondaryButtonHandler;

        public static ConfirmationDialogFragment NewInstance(string resTitle, string resMessage, ButtonConfiguration buttonConfiguration, string resIconUrl = null, string resButtonText = null)
        {
            var arguments = NewArguments(buttonConfiguration, resIconUrl, resButtonText);
            arguments.PutString(TITLE, resTitle);
            arguments.PutString(MESSAGE, resMessage);
            return new ConfirmationDialogFragment { Arguments = arguments };
        }

        public static ConfirmationDialogFragment NewInstance(int resTitle, string resMessage, ButtonConfiguration buttonConfiguration, string resIconUrl = null, string resButtonText = null)
        {
            var arguments = NewArguments(buttonConfiguration, resIconUrl, resButtonText);
            arguments.PutInt(TITLE_RES, resTitle);
            arguments.PutString(MESSAGE, resMessage);
            return new ConfirmationDialogFragment { Arguments = arguments };
        }

        public static ConfirmationDialogFragment NewInstance(int resTitle, int resMessage, ButtonConfiguration buttonConfiguration, string resIconUrl = null, string resButtonText = null)
        {
            var arguments = NewArguments(buttonConfiguration, resIconUrl, resButtonText);
            arguments.PutInt(TITLE_RES, resTitle);
            arguments.PutInt(MESSAGE_RES, resMessage);
            return new ConfirmationDialogFragment { Arguments = arguments };
        }

        static Bundle NewArguments(ButtonConfiguration buttonConfiguration, string iconUrl, string buttonText)
        {
            var arguments = new Bundle();
            arguments.PutInt(BUTTONS, (int)buttonConfiguration);
            arguments.PutString(ICON_URL, iconUrl);
            arguments.PutString(BUTTON_TEXT, buttonText);
            return arguments;
        }

        public ConfirmationDialogFragment SetPrimaryButtonAction(EventHandler<Button> handler)
        {
            primaryButtonHandler = handler;
            return this;
        }

        public ConfirmationDialogFragment SetSecondaryButtonAction(EventHandler<Button> handler)
        {
            secondaryButtonHandler = handler;
            return this;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNoTitle, 0);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.confirmation_popup_with_title, container, false);
            var title = rootView.FindViewById<TextView>(Resource.Id.popup_title);
            title.Text = Text(TITLE_RES, TITLE);
            title.Visibility = string.IsNullOrEmpty(title.Text) ? ViewStates.Gone : ViewStates.Visible;

            var subtitleSection = rootView.FindViewById<LinearLayout>(Resource.Id.popup_subtitle_section);
            var iconUrl = Arguments.GetString(ICON_URL);
            if (!string.IsNullOrEmpty(iconUrl))
                subtitleSection.AddView(new OoImageView(Context) { ImageUrl = iconUrl });
            subtitleSection.AddView(new TextView(Context) { Text = Text(MESSAGE_RES, MESSAGE) });

            var primaryButton = rootView.FindViewById<RoundedCornersButton>(Resource.Id.primary_button);
            var secondaryButton = rootView.FindViewById<RoundedCornersButton>(Resource.Id.secondary_button);
            var buttonText = Arguments.GetString(BUTTON_TEXT);
            if ((ButtonConfiguration)Arguments.GetInt(BUTTONS) == ButtonConfiguration.YesNo)
            {
                primaryButton.SetText(Resource.String.yes);
                secondaryButton.SetText(Resource.String.no);
            }
            else
            {
                primaryButton.SetText(Resource.String.ok);
                secondaryButton.Visibility = ViewStates.Gone;
                rootView.FindViewById<View>(Resource.Id.secondary_button_space).Visibility = ViewStates.Gone;
            }
            if (!string.IsNullOrEmpty(buttonText))
                primaryButton.Text = buttonText;

            primaryButton.Click += (sender, e) => OnButtonClicked(primaryButtonHandler, primaryButton);
            secondaryButton.Click += (sender, e) => OnButtonClicked(secondaryButtonHandler, secondaryButton);
            return rootView;
        }

        string Text(string resKey, string textKey)
        {
            int res = Arguments.GetInt(resKey, 0);
            return res != 0 ? GetString(res) : Arguments.GetString(textKey, "");
        }

        void OnButtonClicked(EventHandler<Button> handler, Button button)
        {
            if (handler != null)
                handler(this, button);
            else
                Dismiss();
        }

        public void Show(FragmentManager fragmentManager)
        {
            Show(fragmentManager, Tag);
        }

        /// <summary>
        /// Cancel from IDialogInterface just dismisses the pop-up.
        /// </summary>
        public void Cancel()
        {
            Dismiss();
        }
    }
}
