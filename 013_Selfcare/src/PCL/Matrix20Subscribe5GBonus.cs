/*
 * Carries a product id, an MSISDN and a user type, which Newtonsoft.Json writes under the keys
 * productId, msisdn and userType.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL
{
    public class Matrix20Subscribe5GBonus
    {
        [JsonProperty("productId")]
        public string ProductId { get; set; }

        [JsonProperty("msisdn")]
        public string MSISDN { get; set; }

        [JsonProperty("userType")]
        public string UserType { get; set; }
    }
}
