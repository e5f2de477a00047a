/*
 * Request body pairing an event source with a product identifier. No null handling is set, so both
 * strings are written even when null.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20AddDataProduct
    {
        [JsonProperty("eventSource")]
        public string EventSource { get; set; }
        
        [JsonProperty("productIdentifier")]
        public string ProductIdentifier { get; set; }
    }
}
