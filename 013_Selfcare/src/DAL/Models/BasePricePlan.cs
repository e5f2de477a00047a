/*
 * Current and scheduled base price plan with service usages and several feature flags, all filled
 * by Json.NET from the attributed keys.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class BasePricePlan
    {
        /// <summary>
        /// There is no constructor, so Json.NET writes these private setters through their
        /// attributes; keys missing from the JSON leave 0, false or null.
        /// </summary>
        [JsonProperty(PropertyName = "currentBasePricePlanEndDate")]
        public long CurrentBasePricePlanEndDate { get; private set; }

        [JsonProperty(PropertyName = "currentBasePricePlanName")]
        public string CurrentBasePricePlanName { get; private set; }

        [JsonProperty(PropertyName = "futureBasePricePlanName")]
        public string FutureBasePricePlanName { get; private set; }

        [JsonProperty(PropertyName = "futureBasePricePlanStartDate")]
        public long FutureBasePricePlanStartDate { get; private set; }

        /// <summary>
        /// ServiceUsages is null when the response has no serviceUsages key.
        /// </summary>
        [JsonProperty(PropertyName = "serviceUsages")]
        public List<ServiceUsageItem> ServiceUsages { get; private set; }

        [JsonProperty(PropertyName = "isShahry")]
        public bool IsShahry { get; set; }

        [JsonProperty(PropertyName = "bannerStatus")]
        public bool bannerStatus { get; set; }
        [JsonProperty(PropertyName = "weekendAddOnApplicable")]
        public bool isWeekendAddOnApplicable { get; set; }
        [JsonProperty(PropertyName = "changeTechnologyPlan")]
        public bool changeTechnologyPlan { get; set; }

        [JsonProperty(PropertyName = "Is5GCustomer")]
        public bool Is5GCustomer { get; set; }
    }
}
