/*
 * Subscribes an msisdn to a plan named by bundle category and plan config name. The recurring flag
 * is always written and is false unless set.
 */
using Newtonsoft.Json;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20SubscribeBundleManagerPlan
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("bundleCategory")]
        public string BundleCategory { get; set; }

        [JsonProperty("planConfigName")]
        public string PlanConfigName { get; set; }

        [JsonProperty("isRecurring")]
        public bool IsRecurring { get; set; }
    }
}
