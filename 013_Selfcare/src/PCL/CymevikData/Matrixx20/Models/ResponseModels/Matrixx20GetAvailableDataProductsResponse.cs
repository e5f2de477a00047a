/*
 * Data product offer that Newtonsoft.Json builds through its constructor and the app consumes
 * through IPostpaidDataOffer and IDataPlanTermsAndConditions. Name and Price forward to the
 * product name and the mrcField amount, and Type is fixed as a data offer. Terms come from the
 * payload when present. Otherwise two specific product identifiers fall back to built-in English
 * or Arabic terms, chosen by the active language.
 */
using Newtonsoft.Json;
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.Utils;
using Selfcare.PCL.BL;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetAvailableDataProductsResponse : IPostpaidDataOffer, IDataPlanTermsAndConditions
    {
        /// <summary>
        /// Parameter names match the JSON keys. A null or empty terms value is stored as an empty
        /// string, so _TermsAndConditions is never null after construction.
        /// </summary>
        [JsonConstructor]
        public Matrixx20GetAvailableDataProductsResponse(string customerTypeField, long idField, double mrcField,
            string productIdentifierField, string productNameField, string termsAndConditions)
        {
            CustomerTypeField = customerTypeField;
            IdField = idField;
            MrcField = mrcField;
            ProductIdentifierField = productIdentifierField;
            ProductNameField = productNameField;
            _TermsAndConditions = string.IsNullOrEmpty(termsAndConditions) ? string.Empty : termsAndConditions;
        }

        public string CustomerTypeField { get; set; }

        public long IdField { get; set; }

        public double MrcField { get; set; }

        public string ProductIdentifierField { get; set; }

        public string ProductNameField { get; set; }
        public string _TermsAndConditions { get; set; }

        public string Name => ProductNameField;

        public PostpaidDataOfferType Type => PostpaidDataOfferType.DataOffer;

        public double Price => MrcField;

        public string TermsAndConditions
        {
            get
            {
                // Checked in order: the stream-on identifier first, then daily stream-on. Any
                // language other than Arabic gets the English text. When the terms are empty, a
                // null ProductIdentifierField makes the Equals call throw.
                if (string.IsNullOrEmpty(_TermsAndConditions) && ProductIdentifierField.Equals(Globals.STREAM_ON_PRODUCT_NAME_FIELD))
                {
                    if (Globals.ActiveLanguage != Language.ARABIC)
                    {
                        return Globals.STREAM_ON_POSTPAID_TERMS_EN;
                    }
                    else
                    {
                        return Globals.STREAM_ON_POSTPAID_TERMS_AR;
                    }
                }
                else if (string.IsNullOrEmpty(_TermsAndConditions) && ProductIdentifierField.Equals(Globals.DAILY_STREAM_ON_PRODUCT_NAME_FIELD))
                {
                    if (Globals.ActiveLanguage != Language.ARABIC)
                    {
                        return Globals.DAILY_STREAM_ON_POSTPAID_TERMS_EN;
                    }
                    else
                    {
                        return Globals.DAILY_STREAM_ON_POSTPAID_TERMS_AR;
                    }
                }
                // Non-empty payload terms always take precedence over the fallbacks. For other
                // products with no terms, this returns an empty string.
                return _TermsAndConditions;
            }
        }

        /// <summary>
        /// The constructor does not set these three, so they stay false or null until a caller
        /// assigns them.
        /// </summary>
        public bool IsAutoRenewOrOneTime { get; set; }
        public bool? IsAutoRenew { get; set; }
        public bool? IsSwitchAllow { get; set; }
    }
}
