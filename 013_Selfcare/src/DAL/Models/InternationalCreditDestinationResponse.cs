/*
 * Shapes JSON for international credit: a destination response with country, operator, currencies,
 * a promotion window and a product list, and a transfer response that repeats most of those and
 * adds sent amounts, prices, SMS texts, a transaction id, a balance and pin details. Every numeric
 * field is nullable and set to ignore nulls. A value the server omits or sends as null therefore
 * reads back as null rather than zero, and it is left out when the object is serialized again. The
 * JSON key "operator" maps to a renamed property because operator is a C# keyword.
 */
using Selfcare.BL;
using Selfcare.BL.App;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class InternationalCreditDestinationResponse
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? errorCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? authenticationKey { get; set; }
        /// <summary>
        /// The strings carry no NullValueHandling, so an unset errorTxt is written as a null value
        /// rather than omitted.
        /// </summary>
        public string errorTxt { get; set; }
        public string country { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? countryId { get; set; }
        [JsonProperty("operator")]
        public string operatorName { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? operatorId { get; set; }
        /// <summary>
        /// connectionStatus appears only in the destination response.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? connectionStatus { get; set; }
        public string destinationMsisdn { get; set; }
        public string destinationCurrency { get; set; }
        public string localInfoCurrency { get; set; }
        public string promotion { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? promoStart { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? promoEnd { get; set; }
        /// <summary>
        /// productsList has no attribute, so it stays null when the key is absent and is written as
        /// null when unset.
        /// </summary>
        public List<InternationalCreditTransferProduct> productsList { get; set; }
    }
    /// <summary>
    /// Each product entry carries an amount plus fee, price and local values as nullable doubles,
    /// so an omitted value reads as null, not 0. product is the only string, and it is also dropped
    /// from output when null.
    /// </summary>
    public class InternationalCreditTransferProduct
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string product { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? amount { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? serviceFee { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? retailPrice { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? wholesalePrice { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? localInfoAmount { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? localInfoValue { get; set; }
    }
    /// <summary>
    /// Drops connectionStatus and productsList from the destination fields. It adds msisdn,
    /// originatingCurrency, requested and sent amounts, SMS texts, prices, transactionId, cid
    /// fields, return data, balance and the pin fields.
    /// </summary>
    public class InternationalCreditTransferResponse
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? errorCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? authenticationKey { get; set; }
        public string errorTxt { get; set; }
        public string country { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? countryId { get; set; }
        /// <summary>
        /// The same "operator" key lands in operatorAttribute here but in operatorName on the
        /// destination type, so code reading both must use different names.
        /// </summary>
        [JsonProperty("operator")]
        public string operatorAttribute { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? operatorId { get; set; }
        public string destinationMsisdn { get; set; }
        public string destinationCurrency { get; set; }
        public string localInfoCurrency { get; set; }
        public string promotion { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? promoStart { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? promoEnd { get; set; }
        public string msisdn { get; set; }
        public string originatingCurrency { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? productRequested { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? actualProductSent { get; set; }
        /// <summary>
        /// smsSent is a string, not a bool, so its value is kept exactly as sent.
        /// </summary>
        public string smsSent { get; set; }
        public string sms { get; set; }
        public string senderSms { get; set; }
        public string senderTxt { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? wholesalePrice { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? serviceFee { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? retailPrice { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? transactionId { get; set; }
        public string cid1 { get; set; }
        public string cid2 { get; set; }
        public string cid3 { get; set; }
        public string referenceOperator { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? localInfoAmount { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? localInfoValue { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? returnTimestamp { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? returnVersion { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? balance { get; set; }
        /// <summary>
        /// pinBased is a plain bool, so a missing key reads as false. A JSON null fails
        /// deserialization, since no null handling applies to it.
        /// </summary>
        public bool pinBased { get; set; }
        /// <summary>
        /// The pin fields are unattributed strings that read as null when the JSON omits them.
        /// </summary>
        public string pinValidity { get; set; }
        public string pinCode { get; set; }
        public string pinIvr { get; set; }
        public string pinSerial { get; set; }
        public string pinValue { get; set; }
        public string pinOption1 { get; set; }
        public string pinOption2 { get; set; }
        public string pinOption3 { get; set; }
    }
}
