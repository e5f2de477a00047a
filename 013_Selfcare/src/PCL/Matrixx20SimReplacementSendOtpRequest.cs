/*
 * Request body with an msisdn, an email id, an optional OTP type and a Journey value.
 */
using Newtonsoft.Json;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;

namespace Selfcare.PCL
{
    public class Matrixx20SimReplacementSendOtpRequest
    {
        [JsonProperty("msisdn")]
        public string msisdn { get; set; }

        public string emailId { get; set; }

        /// <summary>
        /// Only otpType is dropped when null; a null emailId or journey is still written as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string otpType { get; set; }

        public Journey journey { get; set; }
    }
}
