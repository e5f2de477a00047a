/*
 * Flat JSON model for a data plan: customer type, a long id, the mrcField amount as a double, a
 * product identifier and a product name. Each maps from a key ending in Field.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetAvailableDataPlansResponse
    {
        [JsonProperty("customerTypeField")]
        public string CustomerTypeField { get; set; }

        [JsonProperty("idField")]
        public long IdField { get; set; }

        [JsonProperty("mrcField")]
        public double MrcField { get; set; }

        [JsonProperty("productIdentifierField")]
        public string ProductIdentifierField { get; set; }

        [JsonProperty("productNameField")]
        public string ProductNameField { get; set; }
    }
}
