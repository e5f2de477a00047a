/*
 * Request body that names the plan to subscribe to.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Models
{
    public class SpecialOfferSubscribeRequest
    {

        public SpecialOfferSubscribeRequest(string planID)
        {
            this.PlanId = planID;
        }

        /// <summary>
        /// Serialized under the key planId, whatever the casing of the property.
        /// </summary>
        [JsonProperty("planId")]
        public string PlanId { get; set; }
    }
}
