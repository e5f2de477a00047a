/*
 * Two request bodies keyed by the JSON name "id"; the best-seller variant also carries a BaseData
 * object.
 */
using Selfcare.BL.Models;
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.BL.Models
{
    public class BannerSubscriptionRequestModel
    {
        [JsonProperty("id")]
        public string Id { get; set; }
    }

    public class BannerSubscriptionBestSellerRequestModel
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        public BaseData baseData { get; set; }
    }
}
