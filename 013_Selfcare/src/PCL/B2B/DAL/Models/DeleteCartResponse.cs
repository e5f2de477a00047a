/*
 * Receives the reply to deleting a cart item, with snake_case keys and a bool status flag.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class DeleteCartResponse
    {
        [JsonProperty("item_id")]
        public string ItemId { get; set; }

        [JsonProperty("quote_id")]
        public string QuoteId { get; set; }

        [JsonProperty("status")]
        public bool Status { get; set; }
    }
}
