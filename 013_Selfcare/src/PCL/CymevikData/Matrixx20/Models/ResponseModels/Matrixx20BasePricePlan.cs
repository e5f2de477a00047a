/*
 * Maps the base price plan JSON: the current plan's name and end date, the future plan's name and
 * start date, service usage items, and two flags.
 */
using System.Collections.Generic;
using Selfcare.DAL.Models;

using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20BasePricePlan
    {
        /// <summary>
        /// The end and start dates are longs rather than DateTime, so callers must convert them
        /// before showing a date.
        /// </summary>
        [JsonProperty("currentBasePricePlanEndDate")]
        public long CurrentBasePricePlanEndDate { get; set; }

        [JsonProperty("currentBasePricePlanName")]
        public string CurrentBasePricePlanName { get; set; }

        [JsonProperty(PropertyName = "futureBasePricePlanName")]
        public string FutureBasePricePlanName { get; set; }

        [JsonProperty(PropertyName = "futureBasePricePlanStartDate")]
        public long FutureBasePricePlanStartDate { get; set; }

        [JsonProperty(PropertyName = "serviceUsages")]
        public List<ServiceUsageItem> ServiceUsages { get; set; }

        [JsonProperty(PropertyName = "isShahry")]
        public bool IsShahry { get; set; }

        /// <summary>
        /// This key uses capitals, unlike the camel-case keys around it, and serialising writes it
        /// with exactly this casing.
        /// </summary>
        [JsonProperty(PropertyName = "Is5GCustomer")]
        public bool Is5GCustomer { get; set; }

    }
}
