/*
 * Maps the deal-of-the-day JSON payload: whether the deal is enabled and opted into, the resource,
 * bundle category and plan it refers to, and its promotion banner.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.Legacy.DAL.Models
{
    public class DealOfTheDay
    {
        /// <summary>
        /// The JSON key differs from the property name, so the attribute string, not the property
        /// name, must match the payload.
        /// </summary>
        [JsonProperty("isEnabledDealOfDay")]
        public bool IsEnabled { get; set; }

        [JsonProperty("isOptin")]
        public bool IsOptedIn { get; set; }
        [JsonProperty("resourceId")]
        public string ResourceId { get; set; }
        [JsonProperty("bundleCategory")]
        public string BundleCategory { get; set; }
        [JsonProperty("planConfigName")]
        public string PlanConfigName { get; set; }
        [JsonProperty("promotionBanner")]
        public PromotionBanners PromotionBanner { get; set; }
    }
}
