using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using GalaSoft.MvvmLight.Command;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Code entry pop-up for a fibre order: header image, title, the number the code went to,
    /// description, the code field (every change goes to pinText; UpdateOTP fills it, e.g. from the
    /// SMS) and one or two buttons.
    /// </summary>
    public class OGFtthOTPVerificationDialog : DialogFragment
    {
        readonly OGDialogContent _content;
        readonly Action<string> _pinText;
        EditText _pin;
        string _pendingOtp;

        public OGFtthOTPVerificationDialog(string headerImageName, string title, string description, string primaryButtonTitle, RelayCommand primaryButtonCommand, string secondaryButtonTitle, RelayCommand secondaryButtonCommand, Action<string> pinText, string phoneNumber)
        {
            _content = new OGDialogContent
            {
                HeaderImageName = headerImageName, Title = title, Subtitle = phoneNumber, Description = description,
                PrimaryButtonTitle = primaryButtonTitle, PrimaryButtonCommand = primaryButtonCommand,
                SecondaryButtonTitle = secondaryButtonTitle, SecondaryButtonCommand = secondaryButtonCommand,
            };
            _pinText = pinText;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = _content.Build(inflater, container, Dismiss);
            _pin = view.FindViewById<EditText>(Resource.Id.og_pin);
            _pin.Visibility = ViewStates.Visible;
            _pin.TextChanged += (s, e) => _pinText?.Invoke(_pin.Text);
            if (_pendingOtp != null) _pin.Text = _pendingOtp;
            return view;
        }

        /// <summary>
        /// Puts the code into the field; a code that arrives before the field exists is put in when
        /// it is created.
        /// </summary>
        public void UpdateOTP(string otp)
        {
            if (_pin == null) _pendingOtp = otp;
            else _pin.Text = otp;
        }
    }
}
