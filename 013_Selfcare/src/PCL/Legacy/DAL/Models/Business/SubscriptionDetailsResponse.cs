/*
 * Maps the JSON keys accountId and subscriptionId onto two integer properties.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.DAL.Models.Business
{
    public class SubscriptionDetailsResponse
    {
        [JsonProperty("accountId")]
        public int AccountID { get; set; }

        [JsonProperty("subscriptionId")]
        public int SubscriptionId { get; set; }
    }
}
