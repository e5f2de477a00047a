/*
 * Request body for a product list. It always carries the msisdn and may carry a product ID and a
 * category ID.
 */
namespace Selfcare.PCL.Models
{
    public class ProductListRequest
    {
        public string msisdn { get; set; }
        /// <summary>
        /// Null product and category IDs are omitted from the JSON, so passing null narrows
        /// nothing.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string productId { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string categoryId { get; set; }

        public ProductListRequest(string msisdn, string productId, string categoryId)
        {
            this.msisdn = msisdn;
            this.productId = productId;
            this.categoryId = categoryId;
        }
    }
}
