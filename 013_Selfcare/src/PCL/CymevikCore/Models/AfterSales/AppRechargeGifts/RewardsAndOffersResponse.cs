/*
 * Describes the JSON reply for rewards and offers: a mega promotion with two text lines and a list
 * of recharge gift entries, bound through Newtonsoft JsonProperty names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts
{
    public class RewardsAndOffersResponse
    {
        [JsonProperty("megaPromo")]
        public MegaPromoResponse MegaPromo { get; set; }

        [JsonProperty("rewards")]
        public List<RandomRechargeGiftResponse> Rewards { get; set; }
    }
    public class MegaPromoResponse
    {
        [JsonProperty("Text1")]
        public string Text1 { get; set; }

        [JsonProperty("Text2")]
        public string Text2 { get; set; }
    }
}
