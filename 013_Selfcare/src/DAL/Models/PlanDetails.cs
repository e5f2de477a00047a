/*
 * Two generic containers for a plan-details reply. T is the plan details, U the type of each usage
 * entry, and P the base price plan, and the postpaid variant adds A for add-on balances. Both also
 * carry a credit limit, a barred flag and a barring reason, with JSON keys fixed by JsonProperty.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class PlanDetailsDataResponse<T, U, P>
    {
        [JsonProperty(PropertyName = "basePricePlan")]
        public P BasePricePlan { get; set; }

        [JsonProperty(PropertyName = "usageDetails")]
        public List<U> UsageDetails { get; set; }

        [JsonProperty(PropertyName = "planDetails")]
        public T PlanDetails { get; set; }

        [JsonProperty(PropertyName = "creditLimit")]
        public double CreditLimit { get; set;}

        [JsonProperty(PropertyName = "isBarred")]
        public bool IsBarred { get; set; }

        [JsonProperty(PropertyName = "barringReason")]
        public string BarringReason { get; set; }
    }

    /// <summary>
    /// The setters are private, but JsonProperty lets Json.NET assign them, so outside code reads
    /// these values and Json.NET fills them.
    /// </summary>
    public class PlanDetailsPostpaidDataResponse<T, U, P, A>
    {
        [JsonProperty(PropertyName = "basePricePlan")]
        public P BasePricePlan { get; private set; }

        [JsonProperty(PropertyName = "usageDetails")]
        public List<U> UsageDetails { get; private set; }

        [JsonProperty(PropertyName = "planDetails")]
        public T PlanDetails { get; private set; }

        [JsonProperty(PropertyName = "addOnBalanceDetails")]
        public A AddOnBalanceDetails { get; private set; }

        [JsonProperty(PropertyName = "creditLimit")]
        public double CreditLimit { get; private set; }

        [JsonProperty(PropertyName = "isBarred")]
        public bool IsBarred { get; private set; }

        [JsonProperty(PropertyName = "barringReason")]
        public string BarringReason { get; private set; }
    }
}
