/*
 * Subscribes an msisdn to a base product and a data product, naming each by its product
 * identifier. All three strings are sent even when null.
 */
using Newtonsoft.Json;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20SubscribePostpaidPlanRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("baseProductIdentifier")]
        public string BaseProductIdentifier { get; set; }

        [JsonProperty("dataProductIdentifier")]
        public string DataProductIdentifier { get; set; }
    }
}
