/*
 * Bundle plan entry from the server that also picks language-dependent text for display.
 * BundleName returns the Arabic or English plan name according to the active language.
 * _TermsAndConditions falls back to fixed terms for two stream-on plans when the server sent none.
 */
using System;
using Newtonsoft.Json;
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL;
using Selfcare.Utils;

namespace Selfcare.DAL.Models
{
    public class GetBundleCategoryPlanResponse: IDataPlanTermsAndConditions
    {
        public string attributeLevel { get; set; }
        public string bundleCategory { get; set; }
        public string bundlePlanNameAr { get; set; }
        public string bundlePlanNameEn { get; set; }
        public string id { get; set; }
        public string planConfName { get; set; }
        public float price { get; set; }
        public MatrixxBundle matrixxData { get; set; }

        [JsonProperty("validityPeriod")]
        public ValidityPeriod ValidityPeriod { get; set; }

        [JsonProperty("isAutoRenewField")]
        public bool? IsAutoRenew { get; set; }

        [JsonProperty("isSwitchAllowedField")]
        public bool? IsSwitchAllow { get; set; }

        [JsonProperty("vatIncluded")]
        public bool IsVatIncluded { get; set; }

        /// <summary>
        /// Returns IsAutoRenew, or false when it is null.
        /// </summary>
        public bool IsAutoRenewOrOneTime
        {
            get { return IsAutoRenew != null ? (bool)IsAutoRenew : false; }
        }

        public string TermsAndConditions { get; set; }

        /// <summary>
        /// Checks the stream-on case first, then the daily stream-on case, and otherwise returns
        /// the server text unchanged, even when that is null or empty.
        /// </summary>
        public string _TermsAndConditions {
            get
            {
                // bundleCategory or planConfName may be null when terms are empty.
                if (string.IsNullOrEmpty( TermsAndConditions) 
                    && string.Equals(bundleCategory, Globals.STREAM_ON_PRODUCT_NAME_FIELD)
                    && string.Equals(planConfName, Globals.STREAM_ON_PRODUCT_NAME_FIELD))
                {
                    if (Globals.ActiveLanguage == Language.ARABIC)
                    {
                        return Globals.STREAM_ON_PREPAID_TERMS_AR;
                    }
                    return Globals.STREAM_ON_PREPAID_TERMS_EN;
                }
                // E.g. empty terms with the daily category and the daily plan name give the daily
                // terms in Arabic or English, depending on the language.
                if (string.IsNullOrEmpty(TermsAndConditions)
                    && string.Equals(bundleCategory, Globals.DAILY_STREAM_ON_PREPAID_BUNDLE_CATEGORY) 
                    && string.Equals(planConfName, Globals.DAILY_STREAM_ON_PREPAID_PLAN_CONF_NAME))
                {
                    if (Globals.ActiveLanguage == Language.ARABIC)
                    {
                        return Globals.DAILY_STREAM_ON_PREPAID_TERMS_AR;
                    }
                    return Globals.DAILY_STREAM_ON_PREPAID_TERMS_EN;
                }
                return TermsAndConditions;
            }
        }

        public string BundleName
        {
            get
            {
                // Any language other than Arabic gets the English name, which may be null if only
                // the Arabic one was sent.
                if(Globals.ActiveLanguage == Language.ARABIC)
                {
                    return bundlePlanNameAr;
                }
                else
                {
                    return bundlePlanNameEn;
                }
            }
        }

        /// <summary>
        /// Sets both names to the same text, so BundleName returns it in either language.
        /// </summary>
        public GetBundleCategoryPlanResponse(string bundlePlanName)
        {
            this.bundlePlanNameEn = bundlePlanName;
            this.bundlePlanNameAr = bundlePlanName;
        }
    }
}
