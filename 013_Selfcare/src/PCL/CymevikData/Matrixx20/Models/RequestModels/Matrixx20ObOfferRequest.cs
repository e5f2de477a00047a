/*
 * Describes one selected offer: serial number, name, type and subtype, recurrence, validity, bonus
 * flag and category. It is the base of the plan and add-on request types used in the checkout,
 * order and credit-limit payloads.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20ObOfferRequest
    {
        [JsonProperty("serialNumber")]
        public string SerialNumber { get; set; }

        [JsonProperty("isRecurring")]
        public bool IsRecurring { get; set; }

        /// <summary>
        /// EngName goes out under the plain name key.
        /// </summary>
        [JsonProperty("name")]
        public string EngName { get; set; }

        [JsonProperty("offerType")]
        public string OfferType { get; set; }

        [JsonProperty("offerSubType")]
        public string OfferSubType { get; set; }

        [JsonProperty("validityPeriod")]
        public Matrixx20ValidityPeriod ValidityPeriod { get; set; }

        [JsonProperty("hasBonus")]
        public bool HasBonus { get; set; }

        [JsonProperty("categoryName")]
        public string CategoryName { get; set; }
    }
}
