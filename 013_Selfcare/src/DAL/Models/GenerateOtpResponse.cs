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

        /// <summary>
        /// Set instead of result when the request failed (errorCode -1).
        /// </summary>
        public string message { get; private set; }
        public int errorCode { get; private set; }

        [JsonConstructor]
        public GenerateOtpResponse(
            string result,
            long otpExpirationDate)
        {
            this.result = result;
            this.otpExpirationDate = otpExpirationDate;
        }

        public GenerateOtpResponse(string message, int errorCode)
        {
            this.message = message;
            this.errorCode = errorCode;
        }
    }
}
