using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikWidgetsElements;
using System;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Code entry pop-up: formatted title, description, a line with a label and a link (e.g. the
    /// number the code went to and "change"), the code field, whose every change goes to pinText,
    /// an extra line with its own link, and one or two buttons. IsToShowErrorMessage shows the
    /// wrong-code line; IsToHideOTPView hides the code field.
    /// </summary>
    public class OGOTPVerificationDialog : DialogFragment
    {
        readonly OGDialogContent _content;
        readonly string _componentLeftItemTitle, _componentRightItemTitle, _additionalDescriptionButtonText, _additionalDescriptionText;
        readonly RelayCommand _componentRightItemCommand, _additionalDescriptionTextCommand;
        readonly Action<string> _pinText;
        readonly bool _isToShowErrorMessage, _isToHideOTPView;

        public OGOTPVerificationDialog(string headerImageName, OoFormattedText title, string description, string componentLeftItemTitle, string componentRightItemTitle, RelayCommand componentRightItemCommand, string primaryButtonTitle, RelayCommand primaryButtonCommand, string secondaryButtonTitle, RelayCommand secondaryButtonCommand, string additionalDescriptionButtonText, string additionalDescriptionText, RelayCommand additionalDescriptionTextCommand, Action<string> pinText, bool isToShowErrorMessage, bool isToHideOTPView)
        {
            _content = new OGDialogContent
            {
                HeaderImageName = headerImageName, FormattedTitle = title, Description = description,
                PrimaryButtonTitle = primaryButtonTitle, PrimaryButtonCommand = primaryButtonCommand,
                SecondaryButtonTitle = secondaryButtonTitle, SecondaryButtonCommand = secondaryButtonCommand,
            };
            _componentLeftItemTitle = componentLeftItemTitle;
            _componentRightItemTitle = componentRightItemTitle;
            _componentRightItemCommand = componentRightItemCommand;
            _additionalDescriptionButtonText = additionalDescriptionButtonText;
            _additionalDescriptionText = additionalDescriptionText;
            _additionalDescriptionTextCommand = additionalDescriptionTextCommand;
            _pinText = pinText;
            _isToShowErrorMessage = isToShowErrorMessage;
            _isToHideOTPView = isToHideOTPView;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = _content.Build(inflater, container, Dismiss);
            OGDialogContent.ShowText(view, Resource.Id.og_component_left, _componentLeftItemTitle);
            OGDialogContent.ShowButton(view, Resource.Id.og_component_right, _componentRightItemTitle, () => OGDialogContent.Run(_componentRightItemCommand));
            OGDialogContent.ShowText(view, Resource.Id.og_additional_text, _additionalDescriptionText);
            OGDialogContent.ShowButton(view, Resource.Id.og_additional_button, _additionalDescriptionButtonText, () => OGDialogContent.Run(_additionalDescriptionTextCommand));
            if (_isToShowErrorMessage)
                OGDialogContent.ShowText(view, Resource.Id.og_error, SimpleIoc.Default.GetInstance<LanguageManager>().Language.Label.IncorrectOtp);

            var pin = view.FindViewById<EditText>(Resource.Id.og_pin);
            pin.Visibility = _isToHideOTPView ? ViewStates.Gone : ViewStates.Visible;
            pin.TextChanged += (s, e) => _pinText?.Invoke(pin.Text);
            return view;
        }
    }
}
