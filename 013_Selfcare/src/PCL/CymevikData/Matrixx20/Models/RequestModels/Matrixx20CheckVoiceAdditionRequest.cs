/*
 * Request body with one fdn string, sent as an explicit null when unset.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20CheckVoiceAdditionRequest
    {
        [JsonProperty("fdn")]
        public string Fdn { get; set; }
    }
}
