/*
 * Generic envelopes for a plan details response. The caller picks the types for the plan details
 * (T), each usage item (U), the base price plan (P) and the fourth block (A). The second class has
 * the same shape, but it reads A from addOnBalanceDetails instead of miniBill and has no
 * hasActiveDevice flag.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20PlanDetailsDataResponse<T, U, P, A>
    {
        [JsonProperty("basePricePlan")]
        public P BasePricePlan { get; set; }

        [JsonProperty("usageDetails")]
        public List<U> UsageDetails { get; set; }

        [JsonProperty("planDetails")]
        public T PlanDetails { get; set; }

        [JsonProperty("miniBill")]
        public A MiniBill { get; set; }

        /// <summary>
        /// This is a non-nullable double without null handling: a missing key leaves 0, while a
        /// JSON null cannot be stored.
        /// </summary>
        [JsonProperty("creditLimit")]
        public Double CreditLimit { get; set; }
        
        [JsonProperty("isBarred")]
        public bool IsBarred { get; set; }

        [JsonProperty("barringReason")]
        public string BarringReason { get; set; }
        
        [JsonProperty("hasActiveDevice")]
        public bool HasActiveDevice { get; set; }
    }

    public class Matrixx20PlanDetailsPostpaidDataResponse<T, U, P, A>
    {
        [JsonProperty("basePricePlan")]
        public P BasePricePlan { get; set; }

        [JsonProperty("usageDetails")]
        public List<U> UsageDetails { get; set; }

        [JsonProperty("planDetails")]
        public T PlanDetails { get; set; }

        [JsonProperty("addOnBalanceDetails")]
        public A AddOnBalanceDetails { get; set; }

        [JsonProperty("creditLimit")]
        public Double CreditLimit { get; set; }
        
        [JsonProperty("isBarred")]
        public bool IsBarred { get; set; }

        [JsonProperty("barringReason")]
        public string BarringReason { get; set; }
    }
}
