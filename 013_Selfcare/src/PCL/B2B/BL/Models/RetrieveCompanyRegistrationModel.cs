/*
 * Request to fetch a company registration by customer record number, registration order id and
 * user id.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.BL.Models
{
    public class RetrieveCompanyRegistrationModel
    {
        [JsonProperty("customerRecordNumber")]
        public string CustomerRecordNumber { get; set; }

        [JsonProperty("casRegistrationOrderId")]
        public string CasRegistrationOrderId { get; set; }

        [JsonProperty("userId")]
        public int UserId { get; set; }
    }
}
