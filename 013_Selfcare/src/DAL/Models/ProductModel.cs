/*
 * One product with its id and names in English and Arabic; ProductPricePlanModel extends it with a
 * price plan.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class ProductModel
    {
        [JsonProperty("productID")]
        public int Id { get; set; }

        [JsonProperty("enProductName")]
        public string ProductNameEN { get; set; }

        [JsonProperty("arProductName")]
        public string ProductNameAR { get; set; }
    }
}
