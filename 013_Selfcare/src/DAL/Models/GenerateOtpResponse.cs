/*
 * Holds either a result with an OTP expiration or a message with an error code, depending on which
 * constructor built it. The other pair keeps its defaults of null and 0.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class GenerateOtpResponse
    {
        public string result { get; private set; }
        public long otpExpirationDate { get; private set; }
        public string message { get; private set; }
        public int errorCode { get; private set; }

        /// <summary>
        /// Json.NET deserializes through this constructor, taking only result and
        /// otpExpirationDate.
        /// </summary>
        [JsonConstructor]
        public GenerateOtpResponse(
            string result,
            long otpExpirationDate)
        {
            this.result = result;
            this.otpExpirationDate = otpExpirationDate;
        }

        /// <summary>
        /// A failed request folded into a response.
        /// </summary>
        public GenerateOtpResponse(string message, int errorCode)
        {
            this.message = message;
            this.errorCode = errorCode;
        }
    }
}
