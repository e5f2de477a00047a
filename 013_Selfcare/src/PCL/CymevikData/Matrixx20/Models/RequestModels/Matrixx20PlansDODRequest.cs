/*
 * Query for plans keyed by msisdn, narrowed by optional order type, recharge segment, screen,
 * offer type, line type and product type. Every filter is dropped from the JSON when null, so only
 * the filters that are set get sent. msisdn alone is always written.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Models;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20PlansDODRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        /// <summary>
        /// The lowercase property name has no effect on the key, which the attribute fixes as
        /// orderType.
        /// </summary>
        [JsonProperty("orderType", NullValueHandling = NullValueHandling.Ignore)]
        public string orderType { get; set; }

        [JsonProperty("rechargeSegmentType", NullValueHandling = NullValueHandling.Ignore)]

        public string RechargeSegmentType { get; set; }

        [JsonProperty("screenName", NullValueHandling = NullValueHandling.Ignore)]
        public string ScreenName { get; set; }

        [JsonProperty("offerType", NullValueHandling = NullValueHandling.Ignore)]
        public string offerType { get; set; }

        [JsonProperty("lineType", NullValueHandling = NullValueHandling.Ignore)]
        public string LineType { get; set; }

        [JsonProperty("productType", NullValueHandling = NullValueHandling.Ignore)]
        public string ProductType { get; set; }
    }
}
