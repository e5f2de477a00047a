using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// Whether the customer's e-mail address is verified.
    /// </summary>
    public class Matrixx20SimValidEmailResponse
    {
        [JsonProperty("isEmailVerified")]
        public bool isEmailVerified { get; set; }
    }
}
