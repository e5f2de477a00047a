/*
 * Request and response for SIM details: the request sends a product type and an onboarding token,
 * and the response returns a list of OBSIMDetails.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    // Request
    public class OBSIMDetailsRequest
    {
        public string productType { get; set; }
        /// <summary>
        /// A null token is left out of the JSON instead of being sent as null.
        /// </summary>
        [JsonProperty("onboardingToken", NullValueHandling = NullValueHandling.Ignore)]
        public string onboardingToken { get; set; }

        public OBSIMDetailsRequest(string productType, string onboardingToken) {
            this.productType = productType;
            this.onboardingToken = onboardingToken;
        }
    }

    // Response
    public class OBSIMDetailsResponse
    {
        public List<OBSIMDetails> simDetails { get; set; }
    }
}
