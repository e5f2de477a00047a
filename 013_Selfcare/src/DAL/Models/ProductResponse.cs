/*
 * Also reads productDetails, but into plain ProductModel items without price plans.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class ProductResponse
    {
        [JsonProperty("productDetails")]
        public List<ProductModel> Products { get; set; }
    }
}
