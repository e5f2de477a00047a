/*
 * One offer entry in the prepaid community plan request: an optional offer id, a resource id, a
 * status, and voice and data grants.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20Offer
    {
        /// <summary>
        /// Nullable without null handling, so an unset offer id is written as null.
        /// </summary>
        [JsonProperty("offerID")]
        public int? OfferId { get; set; }

        [JsonProperty("resourceID")]
        public string ResourceID { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("voiceGrant")]
        public double VoiceGrant { get; set; }

        [JsonProperty("dataGrant")]
        public double DataGrant { get; set; }
    }
}
