using Newtonsoft.Json;
using Selfcare.PCL.Legacy.BL.Enum;

namespace Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts
{
    /// <summary>
    /// A gift won with a recharge: its transaction id, kind and texts, and whether it was claimed.
    /// </summary>
    public class RandomRechargeGiftResponse
    {
        [JsonProperty("giftTransactionId")]
        public string GiftTransactionId { get; set; }
        [JsonProperty("giftType")]
        public GiftType GiftType { get; set; }
        [JsonProperty("displayDescription")]
        public string DisplayDescription { get; set; }
        [JsonProperty("englishNameDescription")]
        public string EnglishNameDescription { get; set; }
        [JsonProperty("isSubscribed")]
        public bool IsSubscribed { get; set; }
    }
}
