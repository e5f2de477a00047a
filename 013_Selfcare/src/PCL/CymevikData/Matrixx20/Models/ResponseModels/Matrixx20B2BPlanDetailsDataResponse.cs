using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// T, U and P are fixed by the caller, so one class serves several payload shapes.
    /// </summary>
    public class Matrixx20B2BPlanDetailsDataResponse<T, U, P>
    {
        [JsonProperty(PropertyName = "basePricePlan")]
        public P BasePricePlan { get; set; } //Base Plan

        [JsonProperty(PropertyName = "basePlanUsageDetails")]          
        public List<U> BasePlanUsageDetails { get; set; } //Primary Base plan bonus

        [JsonProperty(PropertyName = "addonPlanUsageDetails")]              
        public List<U> AddonPlanUsageDetails { get; set; } //Primary Plan Bonus

        [JsonProperty(PropertyName = "accountDetails")]                         
        public T PlanDetails { get; set; } //Bill Remaining days and Renewal amount and Subscribe button

        [JsonProperty(PropertyName = "creditLimit")]
        public double CreditLimit { get; set; }
    }
}
