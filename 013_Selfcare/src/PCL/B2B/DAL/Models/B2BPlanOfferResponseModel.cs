/*
 * Maps a B2B plan offer from JSON into a flat record of names, prices and flags. A nested
 * Inclusions object carries the allowance details. Text comes in English and Arabic pairs, and
 * each data allowance is split into an amount string and a separate unit-type string. Newtonsoft
 * fills each property from the key named in its attribute.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class B2BPlanOfferResponseModel 
    {
        [JsonProperty("attributeLevel")]
        public string AttributeLevel { get; set; }
        [JsonProperty("bundleCategory")]
        public string BundleCategory { get; set; }
        [JsonProperty("planNameAr")]
        public string PlanNameAr { get; set; }
        [JsonProperty("planNameEn")]
        public string PlanNameEn { get; set; }
        /// <summary>
        /// Non-nullable int: a missing key leaves 0, while an explicit JSON null makes Newtonsoft
        /// throw.
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("planConfName")]
        public string PlanConfName { get; set; }
        /// <summary>
        /// Price, VatPrice and TotalCheckoutPrice are three separate floats. Nothing here derives
        /// one from the others, so each must come from the JSON.
        /// </summary>
        [JsonProperty("price")]
        public float Price { get; set; }
        /// <summary>
        /// Like every bool in this class, it is false when its key is absent, and a JSON null for
        /// it makes Newtonsoft throw.
        /// </summary>
        [JsonProperty("isAutoRenewField")]
        public bool IsAutoRenewField { get; set; }
        [JsonProperty("isSwitchAllowedField")]
        public bool IsSwitchAllowedField { get; set; }
        [JsonProperty("category")]
        public string Category { get; set; }
        [JsonProperty("vatPrice")]
        public float VatPrice { get; set; }
        [JsonProperty("totalCheckoutPrice")]
        public float TotalCheckoutPrice { get; set; }
        [JsonProperty("isVatIncluded")]
        public bool IsVatIncluded { get; set; }
        [JsonProperty("descriptionEn")]
        public string DescriptionEn { get; set; }
        [JsonProperty("descriptionAr")]
        public string DescriptionAr { get; set; }
        /// <summary>
        /// Null when the key is absent or null, so readers must check it before touching any
        /// allowance field.
        /// </summary>
        [JsonProperty("inclusions")]
        public Inclusions Inclusions { get; set; }
        [JsonProperty("isSelectDetails")]
        public bool IsSelectDetails { get; set; }
        [JsonProperty("isSelectAction")]
        public bool IsSelectAction { get; set; }
    }

    /// <summary>
    /// Allowance amounts stay strings, so numeric use needs parsing by the caller. Each data amount
    /// pairs with its UnitType field, for example EezeeData with EezeeDataUnitType.
    /// </summary>
    public class Inclusions
    {
        [JsonProperty("cugVoiceQuota")]
        public string CugVoiceQuota { get; set; }
        [JsonProperty("anynetMinutes")]
        public string AnynetMinutes { get; set; }
        [JsonProperty("internationalMins")]
        public string InternationalMins { get; set; }
        [JsonProperty("eezeeData")]
        public string EezeeData { get; set; }
        [JsonProperty("eezeeDataUnitType")]
        public string EezeeDataUnitType { get; set; }
        [JsonProperty("socialData")]
        public string SocialData { get; set; }
        [JsonProperty("socialDataUnitType")]
        public string SocialDataUnitType { get; set; }
        [JsonProperty("isPopular")]
        public bool IsPopular { get; set; }
        [JsonProperty("validity")]
        public string Validity { get; set; }
        [JsonProperty("bonusData")]
        public string BonusData { get; set; }
        [JsonProperty("bonusDataUnitType")]
        public string BonusDataUnitType { get; set; }
        [JsonProperty("passportWorldData")]
        public string PassportWorldData { get; set; }
        [JsonProperty("roamingMinutes")]
        public string RoamingMinutes { get; set; }
        [JsonProperty("planDesc")]
        public string PlanDesc { get; set; }
        [JsonProperty("importantInfoDescriptionEn")]
        public string ImportantInfoDescriptionEn { get; set; }
        [JsonProperty("importantInfoDescriptionAr")]
        public string ImportantInfoDescriptionAr { get; set; }
        [JsonProperty("listOfCountriesEn")]
        public string ListOfCountriesEn { get; set; }
        [JsonProperty("listOfCountriesAr")]
        public string ListOfCountriesAr { get; set; }

    }
}
