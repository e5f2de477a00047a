/*
 * Bundle plan model bound from JSON. It carries the category and subcategory, names in both
 * languages, price, VAT figures, validity and nested plan data. Raw terms arrive in
 * _termsAndConditions, and _TermsAndConditions adds built-in fallback terms for two stream-on
 * bundles. BundleName picks the English or Arabic name by the active language.
 */
using Newtonsoft.Json;
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.Matrixx.DAL;
using Selfcare.Utils;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetBundleCategoryPlanResponse : IDataPlanTermsAndConditions
    {
        /// <summary>
        /// Sets both language names to the same value. A later assignment to BundlePlanNameEn or
        /// BundlePlanNameAr replaces either one on its own.
        /// </summary>
        public Matrixx20GetBundleCategoryPlanResponse(string bundlePlanName)
        {
            BundlePlanNameEn = bundlePlanName;
            BundlePlanNameAr = bundlePlanName;
        }

        [JsonProperty("attributeLevel")]
        public string AttributeLevel { get; set; }
        [JsonProperty("bundleCategory")]
        public string BundleCategory { get; set; }
        [JsonProperty("bundleSubCategory")]
        public string BundleSubCategory { get; set; }
        [JsonProperty("bundlePlanNameAr")]
        public string BundlePlanNameAr { get; set; }
        [JsonProperty("bundlePlanNameEn")]
        public string BundlePlanNameEn { get; set; }
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("planConfName")]
        public string PlanConfName { get; set; }
        [JsonProperty("price")]
        public float Price { get; set; }
        [JsonProperty("matrixxData")]
        public MatrixxBundle MatrixxData { get; set; }
        [JsonProperty("validityPeriod")]
        public Matrixx20ValidityPeriod ValidityPeriod { get; set; }
        /// <summary>
        /// Raw payload terms. This name differs from _TermsAndConditions only in letter case, so
        /// read _TermsAndConditions to get the value with fallbacks.
        /// </summary>
        [JsonProperty("termsAndConditions")]
        public string _termsAndConditions { get; set; }
        public string _TermsAndConditions
        {
            get
            {
                // Both branches need empty raw terms, and && skips the Equals calls when terms are
                // present. The stream-on branch compares both BundleCategory and PlanConfName with
                // the same product name constant. The daily branch uses separate category and
                // plan-config constants. A null BundleCategory or PlanConfName reaching an Equals
                // call throws.
                if (string.IsNullOrEmpty(_termsAndConditions) && BundleCategory.Equals(Globals.STREAM_ON_PRODUCT_NAME_FIELD) && PlanConfName.Equals(Globals.STREAM_ON_PRODUCT_NAME_FIELD))
                {
                    if (Globals.ActiveLanguage != Language.ARABIC)
                    {
                        return Globals.STREAM_ON_PREPAID_TERMS_EN;
                    }
                    else
                    {
                        return Globals.STREAM_ON_PREPAID_TERMS_AR;
                    }
                }
                else if (string.IsNullOrEmpty(_termsAndConditions) && BundleCategory.Equals(Globals.DAILY_STREAM_ON_PREPAID_BUNDLE_CATEGORY) && PlanConfName.Equals(Globals.DAILY_STREAM_ON_PREPAID_PLAN_CONF_NAME))
                {
                    if (Globals.ActiveLanguage != Language.ARABIC)
                    {
                        return Globals.DAILY_STREAM_ON_PREPAID_TERMS_EN;
                    }
                    else
                    {
                        return Globals.DAILY_STREAM_ON_PREPAID_TERMS_AR;
                    }
                }
                // Non-empty raw terms come back unchanged. For other bundles null or empty passes
                // through, because nothing normalizes it here.
                return _termsAndConditions;
            }
        }

        /// <summary>
        /// VAT figures are floats taken straight from JSON. No total is computed here, so
        /// totalCheckoutPrice is whatever the service sent.
        /// </summary>
        [JsonProperty("vatPrice")]
        public float vatPrice { get; set; }

        [JsonProperty("totalCheckoutPrice")]
        public float totalCheckoutPrice { get; set; }

        [JsonProperty("vatIncluded")]
        public bool isVatIncluded { get; set; }

        [JsonProperty("isOfferRecurring")]
        public bool isRecurring { get; set; }

        /// <summary>
        /// Any language other than Arabic gets the English name.
        /// </summary>
        public string BundleName => Globals.ActiveLanguage != Language.ARABIC ? BundlePlanNameEn : BundlePlanNameAr;
    }
}
