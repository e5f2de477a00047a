/*
 * Request naming a user and an offer screen, written to JSON as "userId" and "offerScreen"
 * whatever the C# names are.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class SpecialOfferModel
    {
        [JsonProperty("userId")]
        public string UserId { get; set; }

        [JsonProperty("offerScreen")]
        public string OfferScreen { get; set; }

        public SpecialOfferModel(
            string userId,
            string offerScreen
            )
        {
            UserId = userId;
            OfferScreen = offerScreen;
        }
    }
}
