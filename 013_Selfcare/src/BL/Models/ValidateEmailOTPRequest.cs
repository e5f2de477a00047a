/*
 * Holds an email address, OTP and onboarding token; the constructor's first argument, named
 * msisdn, is what gets stored as emailId.
 */
namespace Selfcare.BL.Models
{
    public class ValidateEmailOTPRequest
    {
        public string emailId { get; private set; }
        public string otp { get; private set; }
        public string onboardingToken { get; private set; }

        public ValidateEmailOTPRequest(string msisdn, string otp, string onboardingToken)
        {
            this.emailId = msisdn;
            this.otp = otp;
            this.onboardingToken = onboardingToken;
        }
    }
}
