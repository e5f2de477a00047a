/*
 * Maps a gamification offer payload: a strike count plus the banner, game link, labels, popup text
 * and redirect key used to present it.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.DAL.Models
{
    public class GamificationOfferResponse
    {
        /// <summary>
        /// Bound as an int, so a fractional or non-numeric strikeCount in the JSON fails to
        /// deserialize.
        /// </summary>
        [JsonProperty("strikeCount")]
        public int StrikeCount { get; set; }

        [JsonProperty("bannerImageURL")]
        public string BannerImageURL { get; set; }

        [JsonProperty("gameURL")]
        public string GameURL { get; set; }

        [JsonProperty("titleText")]
        public string TitleText { get; set; }

        [JsonProperty("buttonLabel")]
        public string ButtonLabel { get; set; }

        [JsonProperty("popupTitle")]
        public string PopupTitle { get; set; }

        [JsonProperty("popupButtonLabel")]
        public string PopupButtonLabel { get; set; }

        [JsonProperty("redirectKey")]
        public string RedirectKey { get; set; }

        [JsonProperty("popupEnabled")]
        public bool PopupEnabled { get; set; }
    }
}
