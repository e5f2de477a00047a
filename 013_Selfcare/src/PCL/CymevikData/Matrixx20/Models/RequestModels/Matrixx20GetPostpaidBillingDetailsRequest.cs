/*
 * Request body pairing a numeric user id, which is always written, with an account number string.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20GetPostpaidBillingDetailsRequest
    {
        [JsonProperty("userId")]
        public long UserId { get; set; }

        [JsonProperty("accountNum")]
        public string AccountNum { get; set; }
    }
}
