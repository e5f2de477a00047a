/*
 * Carries the four string fields of a company-paid data plan request, each serialized by Json.NET
 * under its camel-case name.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class AddCompanyPaidInternetPlanRequest
    {
        [JsonProperty("userId")]
        public string UserId { get; set; }
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("dataPlan")]
        public string DataPlan { get; set; }
        [JsonProperty("asa")]
        public string Asa { get; set; }

        /// <summary>
        /// Json.NET uses this constructor when deserializing, matching each parameter to a JSON
        /// value by name.
        /// </summary>
        [JsonConstructor]
        public AddCompanyPaidInternetPlanRequest(string userId, string msisdn, string dataPlan, string asa)
        {
            UserId = userId;
            Msisdn = msisdn;
            DataPlan = dataPlan;
            Asa = asa;
        }
    }
}
