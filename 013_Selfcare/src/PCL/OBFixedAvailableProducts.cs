/*
 * Json.NET maps the planName, catalogItemId, resourceId and title keys onto these properties;
 * catalogItemId is stored in CatalogID.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL
{
    public class OBFixedAvailableProducts
    {
        [JsonProperty("planName")]
        public string PlanName { get; set; }

        [JsonProperty("catalogItemId")]
        public string CatalogID { get; set; }

        [JsonProperty("resourceId")]
        public string ResourceId { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }
    }

}
