/*
 * Reads an order history reply. Its orderHistoryList array becomes OrderHistory entries holding
 * the order id, status and creation time, all as raw strings with no date parsing.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class OrderHistoryResponse
    {
        [JsonProperty("orderHistoryList")]
        public List<OrderHistory> OrderHistory { get; set; }
    }

    public class OrderHistory
    {
        [JsonProperty("order_id")]
        public string OrderId { get; set; }

        [JsonProperty("order_status")]
        public string OrderStatus { get; set; }

        [JsonProperty("created_at")]
        public string CreatedAt { get; set; }
    }
}
