using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// OTP generation result. otpExpirationDate is kept as a long.
    /// </summary>
    public class GenerateOtpResponse
    {
        public string result { get; private set; }
        public long otpExpirationDate { get; private set; }

        public GenerateOtpResponse(
            string result,
            long otpExpirationDate)
        {
            this.result = result;
            this.otpExpirationDate = otpExpirationDate;
        }
    }
}
