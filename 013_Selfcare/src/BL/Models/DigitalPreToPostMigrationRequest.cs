/*
 * Extends the prepaid-to-postpaid migration request with order id, account number, customer id and
 * a customer flag.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class DigitalPreToPostMigrationRequest : PreToPostMigrationRequest
    {
        [JsonProperty("orderId", NullValueHandling = NullValueHandling.Ignore)]
        public string OrderId { get; set; }
        [JsonProperty("accountNo", NullValueHandling = NullValueHandling.Ignore)]
        public string AccountNo { get; set; }
        /// <summary>
        /// A bool is never null, so this flag is always serialized; NullValueHandling.Ignore only
        /// drops the null string fields.
        /// </summary>
        [JsonProperty("isEcCustomer", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsEcCustomer { get; set; }
        [JsonProperty("customerId", NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerId { get; set; }
        public DigitalPreToPostMigrationRequest()
        {
        }
    }
}
