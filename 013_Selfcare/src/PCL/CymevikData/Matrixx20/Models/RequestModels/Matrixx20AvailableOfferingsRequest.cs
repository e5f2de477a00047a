/*
 * Request body with an onboarding token, a list of answer ids and a category filter. Members
 * without an attribute keep their own names as JSON keys, and Newtonsoft serializes the public
 * fields as well as the property.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20AvailableOfferingsRequest
    {
        public string onboardingToken { get; set; }

        [JsonProperty("answers")] public List<long> Answers;
        public string bundleCategoryFilter;
    }
}
