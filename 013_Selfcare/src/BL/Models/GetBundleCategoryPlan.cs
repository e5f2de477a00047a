/*
 * Holds an MSISDN, a bundle attribute key and an optional offer type, with setters open only to
 * subclasses.
 */
namespace Selfcare.BL.Models
{
    public class GetBundleCategoryPlan
    {
        public string msisdn { get; protected set; }
        public string bundleAttributeKey { get; protected set; }

        /// <summary>
        /// Defaults to null, and Newtonsoft.Json then omits the field rather than writing null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string offerType { get; protected set; }

        public GetBundleCategoryPlan(string msisdn, string bundleAttributeKey, string offerType = null)
        {
            this.msisdn = msisdn;
            this.bundleAttributeKey = bundleAttributeKey;
            this.offerType = offerType;
        }
    }
}
