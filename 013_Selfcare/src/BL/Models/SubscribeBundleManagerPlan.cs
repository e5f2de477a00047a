/*
 * Request subscribing a number to a bundle plan, recurring unless told otherwise.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class SubscribeBundleManagerPlan
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        /// <summary>
        /// When null, this and planConfigName are left out of the JSON instead of being written as
        /// null; msisdn has no such setting and is always written.
        /// </summary>
        [JsonProperty("bundleCategory", NullValueHandling = NullValueHandling.Ignore)]
        public string BundleCategory { get; set; }

        [JsonProperty("planConfigName", NullValueHandling = NullValueHandling.Ignore)]
        public string PlanConfigName { get; set; }

        [JsonProperty("isRecurring")]
        public bool IsRecurring { get; set; }

        /// <summary>
        /// isRecurring defaults to true when the caller omits it.
        /// </summary>
        public SubscribeBundleManagerPlan(string msisdn, string bundleCategory, string planConfigName, bool isRecurring = true)
        {
            Msisdn = msisdn;
            BundleCategory = bundleCategory;
            PlanConfigName = planConfigName;
            IsRecurring = isRecurring;
        }
    }
}
