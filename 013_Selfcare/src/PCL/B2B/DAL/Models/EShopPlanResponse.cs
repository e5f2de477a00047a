/*
 * Maps the productList JSON array to a list of EShopPlanModel plans.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class EShopPlanResponse
    {
        [JsonProperty("productList")]
        public List<EShopPlanModel> PlansList { get; set; }
    }
}
