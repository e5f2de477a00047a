/*
 * Callback contract delivering a one-time password string.
 */
namespace Selfcare.Droid
{
    public interface iCallBack
    {
        void MyOTP(string otp);
    }
}
