/*
 * Holds an add-on checkout result read from JSON, where the amount field fills the Price property.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL
{
    public class CheckOutAddonResponse
    {
        [JsonProperty("serialNumber")]
        public long SerialNumber { get; set; }

        [JsonProperty("amount")]
        public double Price { get; set; }
    }
}
