/*
 * Receives the JSON reply to adding a BYOP item to a cart, mapped by Newtonsoft attributes, with
 * quantity and price arriving as strings.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class AddToCartBYOPResponse 
    {
        [JsonProperty("itemId")]
        public string ItemId { get; set; }

        [JsonProperty("sku")]
        public string Sku { get; set; }

        [JsonProperty("qty")]
        public string Qty { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("price")]
        public string Price { get; set; }

        /// <summary>
        /// Typed object, so the JSON value is kept whatever its shape.
        /// </summary>
        [JsonProperty("productType")]
        public object ProductType { get; set; }

        [JsonProperty("quoteId")]
        public string QuoteId { get; set; }
    }
}
