/*
 * Validity period with an end date as a long and a description. EndDate cannot be null, so the
 * null-ignore setting never drops it and 0 is still written.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL
{
    public class ValidityPeriod
    {
        [JsonProperty(PropertyName = "endDate", NullValueHandling = NullValueHandling.Ignore)]
        public long EndDate { get; set; }

        [JsonProperty(PropertyName = "description", NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
    }
}
