using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// Outcome of sending a verification e-mail outside the SIM replacement flow.
    /// </summary>
    public class Matrixx20EmailSentVerificationResponse
    {
        [JsonProperty("success")]
        public bool success { get; set; }
        [JsonProperty("message")]
        public string message { get; set; }
    }
}
