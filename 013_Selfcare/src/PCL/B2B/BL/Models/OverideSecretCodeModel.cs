/*
 * Request body pairing a userId and MSISDN with the OTP entered.
 */
namespace Selfcare.PCL.B2B.BL.Models
{
    using Newtonsoft.Json;

    public class OverideSecretCodeModel
    {
        [JsonProperty("userId")]
        public int UserId { get; set; }

        [JsonProperty("msisdn")]
        public string MSISDN { get; set; }

        [JsonProperty("otp")]
        public string OTP { get; set; }
    }
}
