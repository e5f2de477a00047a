/*
 * Unsubscribes an msisdn from a plan named by bundle category and plan config name. Unlike the
 * subscribe request, it has no recurring flag.
 */
using Newtonsoft.Json;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20UnSubscribeBundleManagerPlan
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("bundleCategory")]
        public string BundleCategory { get; set; }

        [JsonProperty("planConfigName")]
        public string PlanConfigName { get; set; }
    }
}
