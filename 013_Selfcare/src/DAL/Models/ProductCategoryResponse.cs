/*
 * Wraps the list of product categories read from the productCategories key.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class ProductCategoryResponse
    {
        [JsonProperty("productCategories")]
        public List<ProductCategoryModel> Categories { get; set; }
    }
}
