/*
 * One subscription row from the subscription list reply: msisdn, numeric account and product ids,
 * type, status, monthly rent and plan name. Some keys fill differently named properties, such as
 * status into StatusDesc and productName into PlanName. IsSelected has no key mapping.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class SubscriptionDetailsModel
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("accountNo")]
        public int AccountNo { get; set; }

        [JsonProperty("productId")]
        public int productId { get; set; }

        [JsonProperty("subscriptionType")]
        public string SubscriptionType { get; set; }

        [JsonProperty("status")]
        public string StatusDesc { get; set; }

        public bool IsSelected { get; set; }

        [JsonProperty("monthlyRentCost")]
        public string MonthlyRentalCost { get; set; }

        [JsonProperty("productName")]
        public string PlanName { get; set; }
    }
}
