using Newtonsoft.Json;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models
{
    /// <summary>
    /// An onboarding offer of the static catalogue (smart SIM and its kin) with its names, description and price.
    /// </summary>
    public class Matrixx20ObStaticOffer : Matrixx20ObOfferRequest
    {
        [JsonProperty("nameAr")]
        public string NameAr { get; set; }
        [JsonProperty("longName")]
        public string LongName { get; set; }
        [JsonProperty("longNameAr")]
        public string LongNameAr { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("descriptionAr")]
        public string DescriptionAr { get; set; }
        [JsonProperty("price")]
        public string Price { get; set; }
    }
}
