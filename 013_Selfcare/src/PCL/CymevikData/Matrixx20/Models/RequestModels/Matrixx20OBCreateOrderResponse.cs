using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    /// <summary>
    /// Answer to an onboarding order; an eSIM order carries the activation URL of the profile.
    /// </summary>
    public class Matrixx20OBCreateOrderResponse
    {
        [JsonProperty("orderId")]
        public string OrderId { get; set; }
        [JsonProperty("activationURL")]
        public string ActivationUrl { get; set; }
    }
}
