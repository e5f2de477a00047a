/*
 * Describes one data product as a postpaid offer, exposing Name, Price and a fixed DataOffer Type
 * alongside its raw fields. The constructor turns null terms into an empty string, so
 * _TermsAndConditions only needs to test for empty. When the stored terms are empty, it looks for
 * known stream or 5G markers in productIdentifierField and returns built-in English or Arabic text
 * chosen by Globals.ActiveLanguage. Otherwise it returns the stored terms. IsAutoRenew and
 * IsSwitchAllow keep the server's nullable flags and stay writable after construction.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.BL.App;
using Selfcare.PCL.BL;
using Selfcare.Utils;
using System;

namespace Selfcare.DAL.Models
{
    public class GetAvailableDataProductsResponse : IPostpaidDataOffer, IDataPlanTermsAndConditions
    {
        public string customerTypeField { get; private set; }
        public long idField { get; private set; }
        public double mrcField { get; private set; }
        public string productIdentifierField { get; private set; }
        public string productNameField { get; private set; }
        public string termsAndConditions { get; private set; }
        /// <summary>
        /// Both flags stay null when the JSON lacks autoRenewField or switchAllowedField, the keys
        /// the constructor maps to them.
        /// </summary>
        public bool? IsAutoRenew { get; set; }
        public bool? IsSwitchAllow { get; set; }
        /// <summary>
        /// Returns IsAutoRenew, or false when it is null.
        /// </summary>
        public bool IsAutoRenewOrOneTime
        {
            get
            {
                if (IsAutoRenew != null)
                    return (bool)IsAutoRenew;
                return false;
            }
        }
        public string Name
        {
            get
            {
                return productNameField;
            }
        }
        /// <summary>
        /// Every instance reports DataOffer, whatever its identifier.
        /// </summary>
        public PostpaidDataOfferType Type
        {
            get
            {
                return PostpaidDataOfferType.DataOffer;
            }
        }
        public double Price
        {
            get
            {
                return mrcField;
            }
        }

        /// <summary>
        /// Checks run in order and the first match wins, so an identifier equal to a stream-on
        /// constant never reaches the Contains tests below. Any language other than Arabic gets the
        /// English text.
        /// </summary>
        public string _TermsAndConditions
        {
            get
            {
                // Equals matches only the whole identifier. When the terms are empty, a null
                // productIdentifierField throws here because Equals is called on it.
                if (string.IsNullOrEmpty(termsAndConditions) && productIdentifierField.Equals(Globals.STREAM_ON_PRODUCT_NAME_FIELD))
                {
                    if (Globals.ActiveLanguage != Language.ARABIC)
                    {
                        return Globals.STREAM_ON_POSTPAID_TERMS_EN;
                    }
                    return Globals.STREAM_ON_POSTPAID_TERMS_AR;
                }
                if (string.IsNullOrEmpty(termsAndConditions) && productIdentifierField.Equals(Globals.DAILY_STREAM_ON_PRODUCT_NAME_FIELD))
                {
                    if (Globals.ActiveLanguage != Language.ARABIC)
                    {
                        return Globals.DAILY_STREAM_ON_POSTPAID_TERMS_EN;
                    }
                    return Globals.DAILY_STREAM_ON_POSTPAID_TERMS_AR;
                }

                // Contains matches the LTE or 5G daily marker anywhere in the identifier. mrcField
                // is passed to string.Format, which formats the double with the current culture.
                if (string.IsNullOrEmpty(termsAndConditions) && (productIdentifierField.Contains(Globals.STREAM_ON_LTE_DAILY) || productIdentifierField.Contains(Globals.STREAM_ON_5G_DAILY)))
                {
                    if (Globals.ActiveLanguage != Language.ARABIC)
                    {
                        return string.Format(Globals.STREAM_ON_FiberDAILY_TERMS_EN, mrcField);
                    }
                    return string.Format(Globals.STREAM_ON_FiberDAILY_TERMS_AR, mrcField);
                }


                if (string.IsNullOrEmpty(termsAndConditions) && (productIdentifierField.Contains(Globals.STREAM_ON_LTE_MONTHLY) || productIdentifierField.Contains(Globals.STREAM_ON_5G_MONTHLY)))
                {
                    if (Globals.ActiveLanguage != Language.ARABIC)
                    {
                        // Here mrcField is converted with ToString first, which also uses the
                        // current culture.
                        return string.Format(Globals.STREAM_ON_FiberMONTHLY_TERMS_EN, (mrcField).ToString());
                    }
                    return string.Format(Globals.STREAM_ON_FiberMONTHLY_TERMS_AR, (mrcField).ToString());
                }

                // Checked last, so an identifier that also contains a stream-on marker gets the
                // stream-on text instead.
                if (string.IsNullOrEmpty(termsAndConditions) && productIdentifierField.Contains(Globals.UNLIMITED_5G_DATA))
                {
                    if (Globals.ActiveLanguage != Language.ARABIC)
                    {
                        return Globals.UNLIMITED_5G_DATA_EN;
                    }
                    return Globals.UNLIMITED_5G_DATA_AR;
                }
                // Reached with non-empty stored terms, or with empty terms when no marker matched;
                // in that case the empty string is returned.
                return termsAndConditions;
            }
        }

        [JsonConstructor]
        public GetAvailableDataProductsResponse(
            string customerTypeField,
            long idField,
            double mrcField,
            string productIdentifierField,
            string productNameField,
            string termsAndConditions,
            bool? autoRenewField,
            bool? switchAllowedField)
        {
            this.customerTypeField = customerTypeField;
            this.idField = idField;
            this.mrcField = mrcField;
            this.productIdentifierField = productIdentifierField;
            this.productNameField = productNameField;
            // Null becomes empty, so the fallback return of the stored terms never yields null.
            this.termsAndConditions = string.IsNullOrEmpty(termsAndConditions) ? string.Empty : termsAndConditions;
            this.IsAutoRenew = autoRenewField;
            this.IsSwitchAllow = switchAllowedField;
        }
    }
}
