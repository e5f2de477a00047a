/*
 * Listener notified with a received one-time password or a timeout.
 */
using Android.Telephony;
using Android.Preferences;
using static Android.Provider.Telephony;

namespace Selfcare.Droid
{
    public interface OTPReceiveListener
    {
        void onOTPReceived(string otp);
        void onOTPTimeOut();
    }

}
