/*
 * Request body of an msisdn and a user id, with UserID written under the userId key.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20GetBalancesRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("userId")]
        public string UserID { get; set; }
    }
}
