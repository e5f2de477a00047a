/*
 * Request body with a single civilId field, filled from the CivilId property.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL
{
    public class Matrixx20ValidateCustomerRequest
    {
        [JsonProperty("civilId")]
        public string CivilId { get; set; }
    }
}
