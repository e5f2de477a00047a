/*
 * Updates an add-on subscription for an msisdn: its recurring flag, its resource id and its
 * validity end date.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20UpdateAddonSubscriptionRequestModel
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("isRecurring")]
        public bool IsRecurring { get; set; }
        [JsonProperty("resourceID")]
        public string ResourceId { get; set; }
        [JsonProperty("validityPeriod")]
        public Matrixx20ValidityPeriod ValidityPeriod { get; set; }

        /// <summary>
        /// Always builds a fresh validity period, so ValidityPeriod is never null after
        /// construction. If only msisdn and isRecurring are passed, EndDate is 0 and ResourceId is
        /// the empty string, and both are still written.
        /// </summary>
        public Matrixx20UpdateAddonSubscriptionRequestModel(string msisdn, bool isRecurring, long endDate = 0, string resourceID = "")
        {
            Msisdn = msisdn;
            IsRecurring = isRecurring;
            ResourceId = resourceID;
            ValidityPeriod = new Matrixx20ValidityPeriod
            {
                EndDate = endDate
            };
        }
    }
}
