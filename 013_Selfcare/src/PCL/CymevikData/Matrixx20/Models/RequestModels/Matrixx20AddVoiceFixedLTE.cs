/*
 * Request body holding a single fdn string, which is written even when null.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20AddVoiceFixedLTE
    {
        [JsonProperty("fdn")]
        public string Fdn { get; set; }
    }
}
