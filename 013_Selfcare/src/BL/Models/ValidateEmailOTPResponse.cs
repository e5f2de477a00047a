/*
 * Wraps one flag telling whether the email OTP was valid.
 */
namespace Selfcare.BL.Models
{
    public class ValidateEmailOTPResponse
    {
        public bool emailOTPValid { get; private set; }

        public ValidateEmailOTPResponse(bool emailOTPValid)
        {
            this.emailOTPValid = emailOTPValid;
        }
    }
}
