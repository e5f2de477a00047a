/*
 * Carries the etcAmount value as a float and the isETCOverrride flag from JSON.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class ETCAmountModel
    {
        [JsonProperty("etcAmount")]
        public float Amount { get; set; }
        [JsonProperty("isETCOverrride")]
        public bool IsETCOverrride { get; set; }
    }
}
