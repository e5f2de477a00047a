/*
 * Carries an event source and a new base price plan id. Json.NET writes them under the camel-case
 * keys named in their JsonProperty attributes rather than the property names.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class ChangeFixedFTTHBasePlanRequest
    {
        [JsonProperty("eventSource")]
        public string EventSource { get; private set; }
        [JsonProperty("newBasePricePlanId")]
        public int NewBasePricePlanId { get; private set; }

        public ChangeFixedFTTHBasePlanRequest(string eventSource, int newBasePricePlanId)
        {
            EventSource = eventSource;
            NewBasePricePlanId = newBasePricePlanId;
        }
    }
}
