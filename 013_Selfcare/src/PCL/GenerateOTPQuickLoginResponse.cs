/*
 * Extends GenerateOtpResponse with a settable RequestError and passes the result and expiry
 * straight to the base constructor.
 */
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;

namespace Selfcare.PCL
{
    public class GenerateOTPQuickLoginResponse : GenerateOtpResponse
    {
        public RequestError Error { get; set; }

        public GenerateOTPQuickLoginResponse(string result, long otpExpirationDate) : base(result, otpExpirationDate)
        {
        }
    }
}
