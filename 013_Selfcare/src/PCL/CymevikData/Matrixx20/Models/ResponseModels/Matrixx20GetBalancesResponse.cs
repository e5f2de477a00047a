/*
 * JSON model for account balances: a standard balance as a double and loyalty points as an
 * integer.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetBalancesResponse
    {
        [JsonProperty("standardBalance")]
        public double StandardBalance { get; set; }

        [JsonProperty("loyaltyPoints")]
        public int LoyaltyPoints { get; set; }
    }
}
