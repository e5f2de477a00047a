/*
 * Holds msisdn, civilId and dob; because dob is a long, it travels as a number rather than as
 * text.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL
{
    public class Matrixx20SimReplacementDataRequest
    {
        [JsonProperty("msisdn")]
        public string msisdn { get; set; }

        public string civilId { get; set; }

        public long dob { get; set; }
    }
}
