/*
 * One product from GetAvailableProductsResponse, read by Json.NET from keys that carry a Field
 * suffix, such as idField and productNameField.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class AvailableProductModel
    {
        [JsonProperty("idField")]
        public int Id { get; set; }

        [JsonProperty("customerTypeField")]
        public string CustomerTypeField { get; set; }

        [JsonProperty("productIdentifierField")]
        public string ProductIdentifier { get; set; }

        [JsonProperty("productNameField")]
        public string ProductName { get; set; }
    }
}
