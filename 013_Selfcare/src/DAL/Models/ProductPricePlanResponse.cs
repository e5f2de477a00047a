/*
 * Wraps products with price plans read from the productDetails key; SubscriptionProductsResponse
 * reuses it unchanged.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class ProductPricePlanResponse
    {
        [JsonProperty("productDetails")]
        public List<ProductPricePlanModel> Products { get; set; }
    }
}
