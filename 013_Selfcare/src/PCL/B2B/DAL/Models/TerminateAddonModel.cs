/*
 * Identifies an add-on to end on a number: the msisdn, the add-on name, its tariff id and its
 * product id, all strings.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class TerminateAddonModel
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("addOnName")]
        public string AddOnName { get; set; }

        [JsonProperty("addonTariffid")]
        public string AddonTariffid { get; set; }

        [JsonProperty("addOnProductId")]
        public string AddOnProductId { get; set; }
    }
}
