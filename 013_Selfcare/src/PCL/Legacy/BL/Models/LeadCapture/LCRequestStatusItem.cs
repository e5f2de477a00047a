/*
 * One status entry of a lead request. The JSON type key becomes the title, and typeDescription
 * becomes the description.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.BL.Models.LeadCapture
{
    public class LCRequestStatusItem
    {
        [JsonProperty("type")]
        public string StatusTitle { get; set; }

        [JsonProperty("typeDescription")]
        public string StatusDescription { get; set; }
    }
}
