using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// Outcome of sending the verification e-mail of a SIM replacement.
    /// </summary>
    public class Matrixx20SimEmailSentVerificationResponse
    {
        [JsonProperty("success")]
        public bool success { get; set; }
        [JsonProperty("message")]
        public string message { get; set; }
    }
}
