/*
 * JSON model for a categories response: each category carries its id, texts, layout, size and
 * promotion banners.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData;

namespace Selfcare.DAL.Models
{
    public class AllInOneResponse
    {
        /// <summary>
        /// When the key is absent or null, the list stays null, so callers must check before
        /// iterating.
        /// </summary>
        [JsonProperty("categories", NullValueHandling = NullValueHandling.Ignore)]
        public List<AllInOneCategory> Category { get; set; }
    }

    public class AllInOneCategory
    {
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("layout")]
        public string Layout { get; set; }
        [JsonProperty("size")]
        public string Size { get; set; }
        [JsonProperty("promotionBanners")]
        public List<PromotionBanners> promotionBanners { get; set; }
    }
}
