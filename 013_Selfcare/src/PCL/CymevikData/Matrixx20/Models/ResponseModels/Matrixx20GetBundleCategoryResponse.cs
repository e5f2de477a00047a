/*
 * Bundle category entry with an attribute key and Arabic and English display names. Setters are
 * private, so values come only from the constructor or from Newtonsoft.Json, which matches the
 * constructor parameters to the JSON keys by name.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetBundleCategoryResponse
    {
        public Matrixx20GetBundleCategoryResponse(string bundleAttributeKey, string displayNameAr, string displayNameEn)
        {
            BundleAttributeKey = bundleAttributeKey;
            DisplayNameAr = displayNameAr;
            DisplayNameEn = displayNameEn;
        }

        [JsonProperty("bundleAttributeKey")]
        public string BundleAttributeKey { get; private set; }

        [JsonProperty("displayNameAr")]
        public string DisplayNameAr { get; private set; }

        [JsonProperty("displayNameEn")]
        public string DisplayNameEn { get; private set; }
    }
}
