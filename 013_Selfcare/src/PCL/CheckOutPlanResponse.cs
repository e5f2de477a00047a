/*
 * Holds a plan checkout result read from JSON, mapping id, amount and offerType onto Id, Price and
 * OfferType.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL
{
    public class CheckOutPlanResponse
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("amount")]
        public double Price { get; set; }

        [JsonProperty("offerType")]
        public string OfferType { get; set; }
    }
}
