/*
 * Request body naming a line and account by msisdn, account number and user id. All three strings
 * are written even when null.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20BMiniBilSummaryRequest
    {
        [JsonProperty("msisdn")] public string Msisdn { get; set; }
        [JsonProperty("accountNo")] public string AccountNo { get; set; }
        [JsonProperty("userId")] public string UserId { get; set; }
    }
}
