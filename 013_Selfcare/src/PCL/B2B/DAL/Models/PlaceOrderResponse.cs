/*
 * Reads a place order reply. Its orderInformation array yields OrderInformation entries, each
 * carrying one orderID string.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class PlaceOrderResponse
    {
        [JsonProperty("orderInformation")]
        public List<OrderInformation> OrderInformation { get; set; }

    }

    public class OrderInformation
    {
        [JsonProperty("orderID")]
        public string OrderID { get; set; }

    }
}
