/*
 * Receives SMS retriever broadcasts and pulls a one-time code out of the message. The result is
 * passed to a listener set through Init. A successful message yields the code, or null when no
 * code pattern matches, and a timeout status calls onOTPTimeOut.
 */
using Android.App;
using Android.Content;
using Android.Gms.Common.Apis;
using Android.OS;
using System.Text.RegularExpressions;

namespace Selfcare.Droid
{
    /// <summary>
    /// Only senders that hold this permission can deliver the broadcast.
    /// </summary>
    [BroadcastReceiver(Enabled = true, Exported = true, Permission = "com.google.android.gms.auth.api.phone.permission.SEND")]
    [IntentFilter(new[] { "com.google.android.gms.auth.api.phone.SMS_RETRIEVED" })]
    public class SMSBroadcastReceiver : BroadcastReceiver
    {
        // Null until Init is called. While it is null, every result is dropped.
        private OTPReceiveListener otpReceiveListener;

        public SMSBroadcastReceiver()
        {
        }

        public void Init(OTPReceiveListener otpReceiveListener)
        {
            this.otpReceiveListener = otpReceiveListener;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            if ("com.google.android.gms.auth.api.phone.SMS_RETRIEVED".Equals(intent.Action))
            {
                Bundle extras = intent.Extras;
                if (extras != null)
                {
                    Statuses status = (Statuses)extras.Get("com.google.android.gms.auth.api.phone.EXTRA_STATUS");
                    if (status != null)
                    {
                        switch (status.StatusCode)
                        {
                            case CommonStatusCodes.Success:
                                // Get SMS message contents

                                string message = extras.GetString("com.google.android.gms.auth.api.phone.EXTRA_SMS_MESSAGE");
                                if (message == null)
                                    break;
                                // "Your OTP is: 4821" matches "OTP is: 4821", and cutting after ":
                                // " gives "4821". Because [0-9]* allows zero digits, "OTP is: "
                                // with no digits yields "".
                                Regex regex = new Regex("OTP\\sis:\\s[0-9]*");
                                Match matchResult = regex.Match(message);
                                string otp = "";
                                if (matchResult.Success)
                                {
                                    otp = matchResult.Value.Substring(matchResult.Value.IndexOf(":") + 2);
                                    if (otpReceiveListener != null)
                                        otpReceiveListener.onOTPReceived(otp);
                                }
                                else
                                {
                                    // A message without the pattern still notifies the listener,
                                    // with null.
                                    if (otpReceiveListener != null)
                                        otpReceiveListener.onOTPReceived(null);
                                }

                                break;

                            // Status codes other than Success and Timeout are ignored.
                            case CommonStatusCodes.Timeout:
                                if (otpReceiveListener != null)
                                    otpReceiveListener.onOTPTimeOut();
                                break;
                        }
                    }
                }
            }
        }
    }
}
