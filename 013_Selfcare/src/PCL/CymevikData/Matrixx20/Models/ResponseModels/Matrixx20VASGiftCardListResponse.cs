using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// A gift card the customer bought, as the gift history lists it.
    /// </summary>
    public class Matrixx20VASGiftCardListResponse
    {
        [JsonProperty("cardName")]
        public string CardName { get; set; }
        [JsonProperty("cardImage")]
        public string CardImage { get; set; }
        [JsonProperty("amount")]
        public string Amount { get; set; }
        [JsonProperty("region")]
        public string Region { get; set; }
        [JsonProperty("serialId")]
        public string SerialId { get; set; }
        [JsonProperty("serialCode")]
        public string SerialCode { get; set; }
        [JsonProperty("orderDate")]
        public string OrderDate { get; set; }
        [JsonProperty("validUpto")]
        public string ValidUpto { get; set; }
    }
}
