using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// Request for the recharge options of a number on a screen.
    /// </summary>
    public class Matrixx20GetRechargeOptions
    {
        [JsonProperty("msisdn")]
        public string msisdn { get; set; }
        [JsonProperty("rechargeSegmentType")]
        public string rechargeSegmentType { get; set; }
        [JsonProperty("screenName")]
        public string screenName { get; set; }
        [JsonProperty("offerType")]
        public string offerType { get; set; }
    }
}
