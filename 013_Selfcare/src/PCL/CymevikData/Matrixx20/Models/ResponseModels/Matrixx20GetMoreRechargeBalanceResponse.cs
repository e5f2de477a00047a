/*
 * JSON model for one recharge balance entry. It holds the balance amount, an expiry date as a
 * long, a name, an integer recharge type id and a unit string for the amount.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetMoreRechargeBalanceResponse
    {
        [JsonProperty("balance")]
        public double Balance { get; set; }

        [JsonProperty("expiryDate")]
        public long ExpiryDate { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("rechargeTypeID")]
        public int RechargeTypeID { get; set; }

        [JsonProperty("unit")]
        public string Unit { get; set; }
    }
}
