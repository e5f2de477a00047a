/*
 * A product that also carries its price plan id, read from the key pricPlanID.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class ProductPricePlanModel : ProductModel
    {
        [JsonProperty("pricPlanID")]
        public int PricePlanId { get; set; }
    }
}
