/*
 * Extends the prepaid-to-postpaid user validation request with customer, payment, account,
 * identity, birth date and amount fields, all filled after construction.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class DigitalPreToPostValidateUserRequest : PreToPostValidateUserRequest
    {
        /// <summary>
        /// The value-typed IsEcCustomer and BirthDate are never null, so NullValueHandling.Ignore
        /// never drops them; they are sent as false and 0 when unset, while null strings are
        /// omitted.
        /// </summary>
        [JsonProperty("isEcCustomer", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsEcCustomer { get; set; }
        [JsonProperty("customerId", NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerId { get; set; }

        [JsonProperty("paymentType", NullValueHandling = NullValueHandling.Ignore)]
        public string PaymentType { get; set; }

        [JsonProperty("accountNo", NullValueHandling = NullValueHandling.Ignore)]
        public string AccountNo { get; set; }
        [JsonProperty("idNo", NullValueHandling = NullValueHandling.Ignore)]
        public string IdNo { get; set; }
        [JsonProperty("idTypeId", NullValueHandling = NullValueHandling.Ignore)]
        public string IdTypeId { get; set; }
        [JsonProperty("birthDate", NullValueHandling = NullValueHandling.Ignore)]
        public long BirthDate { get; set; }
        [JsonProperty("amount", NullValueHandling = NullValueHandling.Ignore)]
        public string Amount { get; set; }

        public DigitalPreToPostValidateUserRequest()
        {
        }
    }
}
