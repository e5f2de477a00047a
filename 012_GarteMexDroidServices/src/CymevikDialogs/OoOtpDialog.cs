using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.CymevikCore.Managers;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Asks for the one-time code. Confirm hands the typed code to sendOtp: when it is accepted the
    /// callback gets true and the pop-up closes, otherwise the error line shows and the user can try
    /// again or ask for a new code (resendOtp). Closing without a verified code gives the callback
    /// false.
    /// </summary>
    public class OoOtpDialog : OoBaseDialog
    {
        readonly Func<string, Task<bool>> _sendOtp;
        readonly Func<Task> _resendOtp;
        readonly EventHandler<bool> _callback;
        bool _verified;

        public OoOtpDialog(Context context, Func<string, Task<bool>> sendOtp, Func<Task> resendOtp, EventHandler<bool> callback)
            : base(context, Resource.Layout.oo_otp_dialog,
                SimpleIoc.Default.GetInstance<LanguageManager>().Language.Label.OTPVerificationTitle,
                SimpleIoc.Default.GetInstance<LanguageManager>().Language.BtnLabel.Continue, null, null, false)
        {
            _sendOtp = sendOtp;
            _resendOtp = resendOtp;
            _callback = callback;

            var language = SimpleIoc.Default.GetInstance<LanguageManager>().Language;
            FindViewById<TextView>(Resource.Id.oo_otp_description).Text = language.Label.EnterOTP;
            ErrorLabel.Text = language.Label.InvalidOTP;
            var resend = FindViewById<TextView>(Resource.Id.oo_otp_resend);
            resend.Text = language.Label.ResendOtp;
            resend.Click += async (s, e) => await _resendOtp();

            RightButton.Click += async (s, e) => await Verify();
            DismissEvent += (s, e) => { if (!_verified) _callback?.Invoke(this, false); };
        }

        EditText CodeField => FindViewById<EditText>(Resource.Id.oo_otp_code);
        TextView ErrorLabel => FindViewById<TextView>(Resource.Id.oo_otp_error);

        async Task Verify()
        {
            ErrorLabel.Visibility = ViewStates.Gone;
            RightButton.Enabled = false;
            try
            {
                _verified = await _sendOtp(CodeField.Text);
            }
            finally
            {
                RightButton.Enabled = true;
            }
            if (!_verified)
            {
                ErrorLabel.Visibility = ViewStates.Visible;
                return;
            }
            _callback?.Invoke(this, true);
            Dismiss();
        }
    }
}
