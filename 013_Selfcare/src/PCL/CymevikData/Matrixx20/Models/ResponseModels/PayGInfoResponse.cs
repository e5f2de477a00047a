/*
 * Reads pay-as-you-go pricing, wrapped in a response whose only property, local, holds the
 * PayGInfo. PayGInfo lists per-service prices with their unit strings, several VAT fields, names
 * in English and Arabic, a validity period and an offer subtype. Prices are floats while Vat and
 * AmountInclusiveVat are strings, so no arithmetic links the VAT fields here.
 */
using Newtonsoft.Json;
using Selfcare.PCL.Matrixx.DAL.Models;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels {
    public class PayGInfoResponse {
        /// <summary>
        /// There is no JsonProperty attribute, so Json.NET matches this property by its name,
        /// local.
        /// </summary>
        public PayGInfo local { get; set; }
    }

    public class PayGInfo {
        /// <summary>
        /// dataPrice, voicePrice and smsPrice have no null handling: a missing key leaves 0, but a
        /// JSON null cannot go into a float.
        /// </summary>
        [JsonProperty("dataPrice")]
        public float DataPrice { get; set; }
        [JsonProperty("dataPriceUnit")]
        public string DataPriceUnit { get; set; }
        [JsonProperty("voicePrice")]
        public float VoicePrice { get; set; }
        [JsonProperty("voicePriceUnit")]
        public string VoicePriceUnit { get; set; }
        [JsonProperty("modifierName", NullValueHandling = NullValueHandling.Ignore)]
        public string ModifierName { get; set; }
        [JsonProperty("smsPrice")]
        public float SmsPrice { get; set; }
        [JsonProperty("smsPriceUnit")]
        public string SmsPriceUnit { get; set; }
        [JsonProperty("vat")]
        public string Vat { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("bundleId", NullValueHandling = NullValueHandling.Ignore)]
        public string BundleId { get; set; }
        [JsonProperty("engName", NullValueHandling = NullValueHandling.Ignore)]
        public string EngName { get; set; }
        [JsonProperty("arabicName", NullValueHandling = NullValueHandling.Ignore)]
        public string ArabicName { get; set; }
        [JsonProperty("isVatIncluded", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsVatIncluded { get; set; }
        /// <summary>
        /// These price floats ignore nulls, so 0 may mean the value was null, missing or really
        /// zero.
        /// </summary>
        [JsonProperty("priceValue", NullValueHandling = NullValueHandling.Ignore)]
        public float PriceValue { get; set; }
        [JsonProperty("vatPriceValue", NullValueHandling = NullValueHandling.Ignore)]
        public float VatPriceValue { get; set; }
        [JsonProperty("totalCheckoutPriceValue", NullValueHandling = NullValueHandling.Ignore)]
        public float TotalCheckoutPriceValue { get; set; }
        [JsonProperty("validityPeriod", NullValueHandling = NullValueHandling.Ignore)]
        public ValidityPeriodInfo ValidityPeriod { get; set; }
        [JsonProperty("vatType", NullValueHandling = NullValueHandling.Ignore)]
        public string VatType { get; set; }
    	[JsonProperty("amountInclusiveVat", NullValueHandling = NullValueHandling.Ignore)]
        public string AmountInclusiveVat { get; set; }
        [JsonProperty("offerSubType", NullValueHandling = NullValueHandling.Ignore)]
        public string OfferSubType { get; set; }
    }
}
