/*
 * Batch add-on request sending a products list and an msisdn; the list field starts null and both
 * are assigned after construction.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class CreateMultipleAddonSubscriptionModel
    {
        [JsonProperty("products")]
        public List<AddonSubscriptionModel> AddonsToSubscribe;
        [JsonProperty("msisdn")]

        public string Msisdn { get; set; }

        public CreateMultipleAddonSubscriptionModel()
        {
        }
    }
}
