/*
 * Request body asking for available products, filtered by msisdn, product type and product
 * identifier.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class GetAvailableProductsModel
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("productType")]
        public string ProductType { get; set; }

        [JsonProperty("productIdentifier")]
        public string ProductIdentifier { get; set; }
    }
}
