/*
 * JSON model for a bill summary. It holds the plan name, the number, subscription and adjustment
 * charges, the total outstanding and the billing date. Usage charges sit two levels down, as a
 * list of type and amount pairs under the UsageDetail key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
   public class Matrixx20BMiniBilSummaryResponse
    {
        [JsonProperty("PlanName")]
        public string PlanName { get; set; }

        [JsonProperty("MSISDN")]
        public string MSISDN { get; set; }

        [JsonProperty("SubscriptionCharges")]
        public double SubacriptionCharges { get; set; }

        [JsonProperty("UsageDetailsDuringBillRun")]
        public UsageDetailsDuringBillRun UsageChargesBillRun { get; set; }

        [JsonProperty("AdjustmentCharges")]
        public double Adjustments { get; set; }

        [JsonProperty("TotalOutStanding")]
        public double TotalOutstanding { get; set; }
        [JsonProperty("BillingDate")]
        public string BillingDate { get; set; }

    }
    public class UsageDetailsDuringBillRun
    {
        [JsonProperty("UsageDetail")]
        public List<UsageDetails> UsageCharges;
    }

    public class UsageDetails
    {
        [JsonProperty("usageType")]
        public string UsageType { get; set; }

        /// <summary>
        /// Kept as text, unlike the double charges above, so callers must parse it before doing
        /// arithmetic.
        /// </summary>
        [JsonProperty("usageAmount")]
        public string UsageAmount { get; set; }
    }
}
