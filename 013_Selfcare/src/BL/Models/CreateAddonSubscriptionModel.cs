/*
 * Request to subscribe an msisdn to one add-on, with a recurring flag, a product serial number and
 * a validity period.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData.Matrixx20.Models;

namespace Selfcare.BL.Models
{
    public class CreateAddonSubscriptionModel
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("isRecurring")]
        public bool IsRecurring { get; set; }
        [JsonProperty("productSerialNumber")]
        public string ProductSerialNumber { get; set; }
        [JsonProperty("validityPeriod")]
        public Matrixx20ValidityPeriod ValidityPeriod { get; set; }

        /// <summary>
        /// The resourceID argument becomes ProductSerialNumber, and description is wrapped in a new
        /// validity period whose other members keep their defaults.
        /// </summary>
        public CreateAddonSubscriptionModel(string msisdn, bool isRecurring, string resourceID, string description)
        {
            Msisdn = msisdn;
            IsRecurring = isRecurring;
            ProductSerialNumber = resourceID;
            ValidityPeriod = new Matrixx20ValidityPeriod() { Description = description };
        }
    }
}
