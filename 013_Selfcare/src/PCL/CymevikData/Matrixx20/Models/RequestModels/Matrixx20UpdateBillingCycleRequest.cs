/*
 * Changes an account's billing cycle for an int user id, passing the new offset as a dateOffset
 * string.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20UpdateBillingCycleRequest
    {
        [JsonProperty("userId")]
        public int UserId { get; set; }

        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }

        [JsonProperty("dateOffset")]
        public string DateOffset { get; set; }

    }
}
