/*
 * Describes one plan product read with Newtonsoft.Json. Most quotas, option IDs and text fields
 * are kept as raw strings under the JSON keys named in the attributes, and properties without an
 * attribute, such as Cost, Currency and PlanType, bind by their own names. A few members are
 * computed rather than read: VoiceValueInMin and DataValueInGB turn the VoiceQuota and DataQuota
 * strings into whole numbers and back, and Price parses the text amount held in the nested Price
 * object.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using Selfcare.PCL.B2B.BL.Enums;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class EShopPlanModel
    {
        [JsonProperty("anyNetQuota")]
        public string AnyNetMinutes { get; set; }
        [JsonProperty("onNetQuota")]
        public string OnNetMinutes { get; set; }
        [JsonProperty("localDataQuota")]
        public string LocalDataQuota { get; set; }
        [JsonProperty("passportGccDataQuota")]
        public string GccDataQuota { get; set; }
        [JsonProperty("passportWorldDataQuota")]
        public string WorldDataQuota { get; set; }
        [JsonProperty("internationalMinsQuota")]
        public string InternationalMinutes { get; set; }
        [JsonProperty("producId")]
        public string ID { get; set; }
        [JsonProperty("templateAccountId")]
        public string TemplateAccountId { get; set; }
        [JsonProperty("productname")]
        public string PlanName { get; set; }
        [JsonProperty("dataOptionId")]
        public string DataOptionId { get; set; }
        [JsonProperty("voiceOptionId")]
        public string VoiceOptionId { get; set; }
        [JsonProperty("dataOptionSelection")]
        public string DataOptionSelection { get; set; }
        [JsonProperty("voiceOptionSelection")]
        public string VoiceOptionSelection { get; set; }
        [JsonProperty("accessOptionId")]
        public string AccessOptionId { get; set; }
        [JsonProperty("accessOptionSelection")]
        public string AccessOptionSelection { get; set; }
        /// <summary>
        /// Nullable, so an absent or null cugVoiceQuota stays null instead of becoming 0.
        /// </summary>
        [JsonProperty("cugVoiceQuota")]
        public int? CUGValue { get; set; }
        /// <summary>
        /// Reads VoiceQuota through Convert.ToDecimal, which uses the current culture and returns 0
        /// for a null string, then truncates toward zero, so "150.7" gives 150. Text that is not a
        /// number makes the getter throw. Writing stores the number back as text, so both
        /// properties share one value.
        /// </summary>
        public int VoiceValueInMin
        {
            get { return (int)Convert.ToDecimal(VoiceQuota); }
            set { VoiceQuota = value.ToString(); }
        }
        [JsonProperty("voiceQuota")]
        public string VoiceQuota { get; set; }
        [JsonProperty("roamingQuota")]
        public int? RoamingInMin { get; set; }
        [JsonProperty("parentProductSku")]
        public string ParentProductSku { get; set; }
        /// <summary>
        /// NullValueHandling.Ignore makes a JSON null skip this member, so it keeps its default of
        /// 0 instead of being assigned null.
        /// </summary>
        [JsonProperty("internationalCallDiscount", NullValueHandling = NullValueHandling.Ignore)]
        public int InternationalDiscount { get; set; }
        [JsonProperty("intlDiscountOptionSelection")]
        public string IntlDiscountOptionSelection { get; set; }
        /// <summary>
        /// Same conversion as VoiceValueInMin, applied to DataQuota: "2.9" gives 2.
        /// </summary>
        public int DataValueInGB
        {
            get { return (int)Convert.ToDecimal(DataQuota); }
            set { DataQuota = value.ToString(); }
        }
        [JsonProperty("dataQuota")]
        public string DataQuota { get; set; }
        /// <summary>
        /// Defaults to true, so a plan whose JSON lacks isEligible counts as eligible.
        /// </summary>
        [JsonProperty("isEligible")]
        public bool IsEligible { get; set; } = true;
        [JsonProperty("bonusData")]
        public string BonusData { get; set; }
        [JsonProperty("importantInfoDescription")]
        public string ImportantInfoDescription{ get; set; }
        [JsonProperty("recommended")]
        public bool IsRecommended { get; set; }
        public float Cost { get; set; }
        /// <summary>
        /// Computed from PriceInfo and kept out of JSON; the incoming "price" object fills
        /// PriceInfo instead.
        /// </summary>
        [JsonIgnore]
        public float Price {
            get {
                // A missing price object yields 0. A present object with a null or non-numeric
                // Value makes float.Parse throw.
                if (PriceInfo == null) return 0;
                // Invariant parsing reads "12.50" as 12.5 whatever the device culture is.
                return float.Parse(PriceInfo.Value, NumberFormatInfo.InvariantInfo);
            } 
        }
        public string Currency { get; set; }
        public PlanType PlanType { get; set; }
        [JsonProperty("accessType")]
        public DataRoamingType DataRoamingType { get; set; }
        [JsonProperty("attributesetID")]
        public string AttributesetID { get; set; }
        [JsonProperty("sku")]
        public string SKU { get; set; }
        [JsonProperty("productDesc")]
        public string ProductDesc { get; set; }
        [JsonProperty("validity")]
        public string Validity { get; set; }
        [JsonProperty("contractperiod")]
        public string Contractperiod { get; set; }

        [JsonProperty("price")]
        public Price PriceInfo { get; set; }

        [JsonProperty("smsQuota")]
        public string SmsQuota { get; set; }

        [JsonProperty("billingId")]
        public string BillingId { get; set; }

        [JsonProperty("monthlyCost")]
        public float MonthlyCost { get; set; }

        [JsonProperty("numbersInfo")]
        public List<NumberInformation> NumbersInfo { get; set; }
    }
    /// <summary>
    /// Holds the amount as text; EShopPlanModel.Price is the member that turns it into a number.
    /// </summary>
    public class Price
    {
        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("currency")]
        public string Currency { get; set; }
    }
}
