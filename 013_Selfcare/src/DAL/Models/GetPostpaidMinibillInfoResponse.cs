/*
 * Bundles a postpaid mini-bill: the base plan, credit limit, usage rows and a list of
 * GetPostpaidBillingDetailsResult. Json.NET fills it through the marked constructor.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class GetPostpaidMinibillInfoResponse
    {
        public BasePricePlan basePricePlan { get; private set; }
        public double creditLimit { get; private set; }
        public List<UsagePostpaidDetailsItem> usageDetails { get; private set; }
        public List<GetPostpaidBillingDetailsResult> planDetails { get; private set; }

        /// <summary>
        /// creditLimit comes last here but second among the properties; Json.NET binds by name, so
        /// only the parameter names matter.
        /// </summary>
        [JsonConstructor]
        public GetPostpaidMinibillInfoResponse(BasePricePlan basePricePlan, List<UsagePostpaidDetailsItem> usageDetails, List<GetPostpaidBillingDetailsResult> planDetails, double creditLimit)
        {
            this.basePricePlan = basePricePlan;
            this.usageDetails = usageDetails;
            this.creditLimit = creditLimit;
            this.planDetails = planDetails;
        }
    }
}
