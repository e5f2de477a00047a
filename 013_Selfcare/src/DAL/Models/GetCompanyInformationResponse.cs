/*
 * Company information holding additional accounts, the current paid data plan and the available
 * paid plans. The key/value lists come from JSON, and the two JsonIgnore properties turn them into
 * dictionaries for lookup by key.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class GetCompanyInformationResponse
    {
        public List<KeyValueItem> additionalAccounts { get; set; }

        public GetCurrentCompanyPaidDataPlanResponse currentPaidDataPlan { get; set; }

        public List<KeyValueItem> paidDataPlans { get; set; }

        [JsonIgnore]
        public Dictionary<string, string> AdditionalServiceAccounts {
            // Rebuilt from additionalAccounts on every read; assigning through the indexer means a
            // repeated key keeps the last value, so [a:1, a:2] gives a→2.
            get
            {
                var result = new Dictionary<string, string>();
                foreach (var kv in additionalAccounts)
                {
                    result[kv.key] = kv.value;
                }
                return result;
            }
        } 

        [JsonIgnore]
        public Dictionary<string, string> CompanyPaidPlans
        {
            // Built the same way from paidDataPlans, again as a new dictionary on each read.
            get
            {
                var result = new Dictionary<string, string>();
                foreach (var kv in paidDataPlans)
                {
                    result[kv.key] = kv.value;
                }
                return result;
            }
        }

        [JsonConstructor]
        public GetCompanyInformationResponse(List<KeyValueItem> additionalAccounts,
            GetCurrentCompanyPaidDataPlanResponse currentPaidDataPlan, List<KeyValueItem> paidDataPlans)
        {
            this.additionalAccounts = additionalAccounts;
            this.currentPaidDataPlan = currentPaidDataPlan;
            this.paidDataPlans = paidDataPlans;
        }
    }
}
