/*
 * Pairs an MSISDN with the OTP to check against it, both read-only after construction.
 */
namespace Selfcare.BL.Models
{
    public class IsValidOtpRequest
    {
        public string msisdn { get; private set; }
        public string otp { get; private set; }
        public IsValidOtpRequest(string msisdn,string otp)
        {
            this.msisdn = msisdn;
            this.otp = otp;
        }
    }
}
