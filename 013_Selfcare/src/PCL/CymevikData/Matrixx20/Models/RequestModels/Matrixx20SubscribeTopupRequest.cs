/*
 * Requests a data top-up for an msisdn by product id and tariff id. Both ids are ints, sent as 0
 * when unset.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20SubscribeTopupRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("dataTopUpProductID")]
        public int DataTopUpProductID { get; set; }

        [JsonProperty("dataTopUpTariffID")]
        public int DataTopUpTariffID { get; set; }
    }
}
