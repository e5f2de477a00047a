/*
 * Request body carrying only an msisdn, sent as an explicit null when unset.
 */
using Newtonsoft.Json;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20GetMoreRechargeBalance
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
    }
}
