/*
 * Carries a product identifier and its event source, both as strings, under the JSON keys
 * productId and eventSource.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20AddProduct
    {
        [JsonProperty("eventSource")]
        public string EventSource { get; set; }

        [JsonProperty("productId")]
        public string ProductId { get; set; }
    }
}
