/*
 * Request body that pairs a subscriber number with a bundle attribute key, both sent as strings.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20ByopRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("bundleAttributeKey")]
        public string BundleAttributeKey { get; set; }
    }
}
