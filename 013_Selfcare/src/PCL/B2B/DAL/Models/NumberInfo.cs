/*
 * Carries one phone number from a number search reply: the msisdn, its price and its vanity level,
 * all kept as JSON strings.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class NumberInfo
    {
        [JsonProperty("msisdn")]
        public string PhoneNumber { get; set; }

        [JsonProperty("price")]
        public string Price { get; set; }

        [JsonProperty("vanityLevel")]
        public string VanityLevel { get; set; }
    }
}
