/*
 * Request body for placing an order: the cart id and an alternate number, under the keys cartId
 * and alternateNumber.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class PlaceOrderRequest
    {
        [JsonProperty("cartId")]
        public string CartId { get; set; }

        [JsonProperty("alternateNumber")]
        public string AlternateNumber { get; set; }
    }
}
