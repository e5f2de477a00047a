/*
 * Immutable bundle category entry: a key to identify it and a display name in each language. The
 * UI chooses which name to show.
 */
namespace Selfcare.DAL.Models
{
    public class GetBundleCategoryResponse
    {
        public string bundleAttributeKey { get; private set; }
        public string displayNameAr { get; private set; }
        public string displayNameEn { get; private set; }

        public GetBundleCategoryResponse(string bundleAttributeKey, string displayNameAr, string displayNameEn)
        {
            this.bundleAttributeKey = bundleAttributeKey;
            this.displayNameAr = displayNameAr;
            this.displayNameEn = displayNameEn;
        }
    }
}
