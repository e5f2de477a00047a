/*
 * Request body with an msisdn and a product type string, both written even when null.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20GetAvailablePostpaidBundlesRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("productType")]
        public string ProductType { get; set; }
    }
}
