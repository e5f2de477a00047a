/*
 * Extends the number reservation request with an eSIM flag and a token that has no explicit JSON
 * key.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.PCL.Digital.Models
{
    public class DigitalReserveNumberRequestModel : Matrixx20ReserveNumberRequest
    {
        [JsonProperty("isEsim")]
        public bool IsEsim { get; set; }
        public string onboardingToken { get; set; }
    }
}
