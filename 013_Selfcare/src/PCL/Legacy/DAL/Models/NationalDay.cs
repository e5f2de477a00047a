/*
 * Maps the national-day offer payload: eligibility, opt-in and enabled flags, the offer title and
 * its promotion banner.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.Legacy.DAL.Models
{
    public class NationalDay
    {
        /// <summary>
        /// Eligibility and enablement are separate flags, so an offer can be enabled for a user who
        /// is not eligible.
        /// </summary>
        [JsonProperty("isOfferEligible")]
        public bool IsEligible { get; set; }

        [JsonProperty("isOptin")]
        public bool IsOptedIn { get; set; }

        [JsonProperty("isOfferEnabled")]
        public bool IsEnabled { get; set; }

        [JsonProperty("offerTitle")]
        public string OfferTitle { get; set; }

        [JsonProperty("promotionBanner")]
        public PromotionBanners PromotionBanner { get; set; }
    }
}
