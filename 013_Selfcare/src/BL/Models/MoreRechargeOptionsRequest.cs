/*
 * Request body carrying a subscriber number, passed to BaseModel, plus a recharge segment type
 * serialized as "rechargeSegmentType".
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class MoreRechargeOptionsRequest : BaseModel
    {
        [JsonProperty("rechargeSegmentType")]
        public string RechargeSegmentType { get; set; }

        public MoreRechargeOptionsRequest(string msisdn, string rechargeSegmentType) : base(msisdn)
        {
            Msisdn = msisdn;
            RechargeSegmentType = rechargeSegmentType;
        }
    }
}
