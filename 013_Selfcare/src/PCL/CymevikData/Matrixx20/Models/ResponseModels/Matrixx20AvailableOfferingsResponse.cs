/*
 * Reads the communityPlans JSON array into Plans, a list of onboarding plans; Plans stays null if
 * the key is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20AvailableOfferingsResponse
    {
        [JsonProperty("communityPlans")]
        public List<Matrixx20OnboardingPlan> Plans { get; set; }
    }
}
