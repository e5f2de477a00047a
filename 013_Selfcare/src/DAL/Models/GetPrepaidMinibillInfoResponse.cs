/*
 * Bundles a prepaid mini-bill: base plan, current data plan name, usage rows and a
 * GetPrepaidAccountDetailsResponse. Json.NET fills all of it through the marked constructor.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class GetPrepaidMinibillInfoResponse
    {
        public BasePricePlan basePricePlan { get; private set; }
        public String currentDataPlan { get; private set;}
        public List<UsagePrepaidDetailsItem> usageDetails { get; private set; }
        /// <summary>
        /// Holds a single account details object, unlike the postpaid mini-bill, which holds a
        /// list.
        /// </summary>
        public GetPrepaidAccountDetailsResponse planDetails { get; private set; }

        [JsonConstructor]
        public GetPrepaidMinibillInfoResponse(BasePricePlan basePricePlan, String currentDataPlan, List<UsagePrepaidDetailsItem> usageDetails, GetPrepaidAccountDetailsResponse planDetails)
        {
            this.basePricePlan = basePricePlan;
            this.currentDataPlan = currentDataPlan;
            this.usageDetails = usageDetails;
            this.planDetails = planDetails;
        }
    }
}
