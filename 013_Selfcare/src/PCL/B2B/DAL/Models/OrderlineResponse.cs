/*
 * Reads an order line reply. Its orderlineList array maps to OrderLines entries, each pairing an
 * msisdn with its status string.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class OrderLinesResponse
    {
        [JsonProperty("orderlineList")]
        public List<OrderLines> Orderlines { get; set; }
    }

    public class OrderLines
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }
    }
}
