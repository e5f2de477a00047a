/*
 * Builds the JSON body for subscribing a number to an add-on, marked as one-time or recurring.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Digital.Models
{
    public class DigitalAddonSubscriptionRequestModel
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("isRecurring")]
        public bool IsRecurring { get; set; }
        [JsonProperty("productId")]
        public string ProductId { get; set; }
        [JsonProperty("fdn",NullValueHandling =NullValueHandling.Ignore)]
        public string Fdn { get; set; }

        /// <summary>
        /// fdn defaults to an empty string, which is still written; NullValueHandling.Ignore drops
        /// it only when a caller passes null.
        /// </summary>
        public DigitalAddonSubscriptionRequestModel(string msisdn, string productId, bool isRecurring,string fdn="")
        {
            this.Msisdn = msisdn;
            this.ProductId = productId;
            this.IsRecurring = isRecurring;
            this.Fdn = fdn;
        }
    }
}
