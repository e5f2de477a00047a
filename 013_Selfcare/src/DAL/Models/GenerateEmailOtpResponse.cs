/*
 * Holds whether an OTP was sent and its expiration value as a long, both set once by the
 * constructor.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class GenerateEmailOtpResponse
    {
        public bool otpsent { get; private set; }
        public long otpExpirationDate { get; private set; }

        public GenerateEmailOtpResponse(
            bool otpsent,
            long otpExpirationDate)
        {
            this.otpsent = otpsent;
            this.otpExpirationDate = otpExpirationDate;
        }
    }
}
