/*
 * Request body for an all-in-one shop action, serialized with lower-case keys.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class AllInOneShopRequest
    {
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("status")]
        public string Status { get; set; }
        [JsonProperty("product")]
        public string Product { get; set; }
        [JsonProperty("subscription")]
        public string Subscription { get; set; }
        [JsonProperty("user")]
        public string User { get; set; }

        /// <summary>
        /// id comes last in the parameter list though it is the first JSON property, so positional
        /// calls must put it at the end.
        /// </summary>
        public AllInOneShopRequest(string status, string product, string subscription, string user,int id)
        {
            Status = status;
            Product = product;
            Subscription = subscription;
            User = user;
            Id = id;
        }
    }
}
