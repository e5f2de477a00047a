/*
 * The value set on Msisdn is sent under the eventSource key, alongside a productId string. Neither
 * is dropped when null.
 */
using Newtonsoft.Json;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20SubscribePostpaidLegacyBundleRequest
    {
        [JsonProperty("eventSource")]
        public string Msisdn { get; set; }

        [JsonProperty("productId")]
        public string ProductId { get; set; }
    }
}
