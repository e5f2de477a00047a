/*
 * Request body that holds a uuid and a number, both sent as strings under uuid and msisdn.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20ReserveNumberRequest
    {
        [JsonProperty("uuid")]
        public string Uuid { get; set; }
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
    }
}
