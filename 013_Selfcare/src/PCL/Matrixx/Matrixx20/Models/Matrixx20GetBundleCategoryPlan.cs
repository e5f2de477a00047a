/*
 * Holds msisdn and two bundle key strings under camelCase JSON names, and the postpaid request
 * type derives from it unchanged.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData.Enums;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models
{
    public class Matrixx20GetBundleCategoryPlan
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("bundleAttributeKey")]
        public string BundleAttributeKey { get; set; }
        [JsonProperty("userBaseBundleKey")]
        public string UserBaseBundleKey { get; set; }

    }
}
