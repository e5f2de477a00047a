/*
 * Reads a cart id reply: the cart id and its creation date, both kept as strings.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class ViewCartIdResponse
    {
        [JsonProperty("cartId")]
        public string CartId { get; set; }

        [JsonProperty("createdDate")]
        public string CreatedDate { get; set; }
    }
}
