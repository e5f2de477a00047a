/*
 * One item of an order as read from JSON, with its serial number, status text, resource id and
 * whether it recurs.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.BL.Models
{
    public class OrderItem
    {
        [JsonProperty("productSerialNumber")]
        public string ProductSerialNumber { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("resourceID")]

        public string ResourceID { get; set; }

        [JsonProperty("isRecurring")]
        public bool IsRecurring { get; set; }
    }
}
