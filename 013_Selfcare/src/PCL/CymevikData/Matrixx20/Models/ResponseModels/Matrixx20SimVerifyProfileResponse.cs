using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// Outcome of the identity check that opens a SIM replacement.
    /// </summary>
    public class Matrixx20SimVerifyProfileResponse
    {
        [JsonProperty("valid")]
        public bool valid { get; set; }
        [JsonProperty("message")]
        public string message { get; set; }
    }
}
