/*
 * Carries a custom allowance, meaning data and voice amounts with their units, a validity and a
 * price. The checkout, order and credit-limit requests send it under their allowance key.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class ByopRequest
    {
        [JsonProperty("dataUnit")]
        public string DataUnit { get; set; }
        
        [JsonProperty("voiceUnit")]
        public string VoiceUnit { get; set; }
        
        [JsonProperty("voiceGrant")]
        public double VoiceGrant { get; set; }
        
        [JsonProperty("dataGrant")]
        public double DataGrant { get; set; }
        
        [JsonProperty("validity")]
        public string Validity { get; set; }
        
        [JsonProperty("price")]
        public double Price { get; set; }
    }
}
