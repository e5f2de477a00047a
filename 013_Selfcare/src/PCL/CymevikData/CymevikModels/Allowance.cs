/*
 * Maps one allowance from JSON: voice and data grants as strings, plus a numeric price.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.CymevikModels
{
    public class Allowance
    {
        [JsonProperty("voiceGrant")]
        public string VoiceGrant { get; set; }
        [JsonProperty("dataGrant")]
        public string DataGrant { get; set; }
        [JsonProperty("price")]
        public double Price { get; set; }
    }
}
