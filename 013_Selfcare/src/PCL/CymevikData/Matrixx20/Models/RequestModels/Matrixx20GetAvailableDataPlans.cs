/*
 * Request body pairing an event source with a base product identifier. Both strings are written
 * even when null.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20GetAvailableDataPlans
    {
        [JsonProperty("eventSource")]
        public string EventSource { get; set; }
        
        [JsonProperty("baseProductIdentifier")]
        public string BaseProductIdentifier { get; set; }
    }
}
