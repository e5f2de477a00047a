/*
 * Receives the JSON reply to a cart add, with every field held as a string, including quantity and
 * price.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{ 
    public class AddtoCartResponse
    {
        [JsonProperty("itemId")]
        public string ItemId { get; set; }

        [JsonProperty("sku")]
        public string SKU { get; set; }
        
        [JsonProperty("qty")]
        public string Qty { get; set; }
        
        [JsonProperty("name")]
        public string Name { get; set; }
        
        [JsonProperty("price")]
        public string Price { get; set; }
        
        /// <summary>
        /// A string here, while AddToCartBYOPResponse keeps the same key as object.
        /// </summary>
        [JsonProperty("productType")]
        public string ProductType { get; set; }
        
        [JsonProperty("quoteId")]
        public string QuoteId { get; set; }
    }
}
