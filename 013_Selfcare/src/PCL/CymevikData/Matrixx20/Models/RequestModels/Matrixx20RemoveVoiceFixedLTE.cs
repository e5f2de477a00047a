/*
 * Request body holding a single fdn string, serialized even when null.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20RemoveVoiceFixedLTE
    {
        [JsonProperty("fdn")]
        public string Fdn { get; set; }
    }
}
