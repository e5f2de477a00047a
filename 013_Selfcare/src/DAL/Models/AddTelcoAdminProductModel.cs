/*
 * Request body for adding a product, written by Json.NET under camelCase keys: user, msisdn,
 * category, product and price plan IDs. UpUpdateTelcoAdminProductModel inherits every field
 * unchanged.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Add Telco Admin Product Model.
    /// </summary>
    public class AddTelcoAdminProductModel
    {
        [JsonProperty("userId")]
        public int UserId { get; set; }

        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("categoryId")]
        public int CategoryId { get; set; }

        [JsonProperty("productId")]
        public int ProductId { get; set; }

        [JsonProperty("pricePlanId")]
        public int PricePlanId { get; set; }
    }
}
