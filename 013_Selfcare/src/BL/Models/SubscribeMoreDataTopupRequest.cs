/*
 * Immutable request to add extra data to a number's plan, naming the bundle category, the plan
 * config and the extra quota config.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class SubscribeMoreDataTopupRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; private set; }

        [JsonProperty("bundleCategory")]
        public string BundleCategory { get; private set; }

        [JsonProperty("planConfigName")]
        public string PlanConfigName { get; private set; }

        /// <summary>
        /// No NullValueHandling is set here, so nulls in these properties are written as JSON null.
        /// </summary>
        [JsonProperty("extraQuotaConfigName")]
        public string ExtraQuotaConfigName { get; private set; }

        public SubscribeMoreDataTopupRequest(string msisdn, string bundleCategory, string planConfigName, string extraQuotaConfigName)
        {
            Msisdn = msisdn;
            BundleCategory = bundleCategory;
            PlanConfigName = planConfigName;
            ExtraQuotaConfigName = extraQuotaConfigName;
        }
    }
}
