/*
 * Body verifying email and SMS OTPs together for a number and an email address, with an otpType
 * string and a Journey value from the security-layer models.
 */
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;

namespace Selfcare.PCL.Legacy.BL.Models
{
    public class VerifyEmailAndMobileOtpRequest
    {
        public string msisdn { get; set; }
        public string emailId { get; set; }
        public string emailOTP { get; set; }
        public string smsOTP { get; set; }
        public string otpType { get; set; }
        public Journey journey { get; set; }
    }
}
