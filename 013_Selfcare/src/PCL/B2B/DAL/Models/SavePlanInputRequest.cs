/*
 * Request body for saving a custom plan under a crn, with camelCase keys. Quotas, option ids and
 * selections, the price and the template name describe the plan. Nullable fields such as
 * cugVoiceQuota, roamingQuota and contractPeriodInMonths are written as JSON null when unset,
 * because no NullValueHandling is given. VoiceQuota, DataQuota, Price and
 * IntlDiscountOptionSelection are non-nullable, so they always carry a number, zero when unset.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class SavePlanInputRequest
    {
        [JsonProperty("crn")]
        public string CRN { get; set; }

        [JsonProperty("sku")]
        public string Sku { get; set; }

        [JsonProperty("voiceQuota")]
        public int VoiceQuota { get; set; }

        [JsonProperty("dataQuota")]
        public int DataQuota { get; set; }

        [JsonProperty("cugVoiceQuota")]
        public int? CugVoiceQuota { get; set; }

        [JsonProperty("accessType")]
        public string AccessType { get; set; }

        [JsonProperty("roamingQuota")]
        public int? RoamingQuota { get; set; }

        [JsonProperty("contractPeriodInMonths")]
        public int? ContractPeriodInMonths { get; set; }

        /// <summary>
        /// Price is a float, so fractional amounts are held in binary floating point and may not be
        /// exact.
        /// </summary>
        [JsonProperty("price")]
        public float Price { get; set; }

        [JsonProperty("internationalCallDiscount")]
        public int? InternationalCallDiscount { get; set; }

        /// <summary>
        /// Unlike the nullable InternationalCallDiscount, this selection is a plain int and goes
        /// out as 0 when it is not set.
        /// </summary>
        [JsonProperty("intlDiscountOptionSelection")]
        public int IntlDiscountOptionSelection { get; set; }

        [JsonProperty("dataOptionId")]
        public string DataOptionId { get; set; }

        [JsonProperty("dataOptionSelection")]
        public string DataOptionSelection { get; set; }

        [JsonProperty("voiceOptionId")]
        public string VoiceOptionId { get; set; }

        [JsonProperty("voiceOptionSelection")]
        public string VoiceOptionSelection { get; set; }

        [JsonProperty("accessOptionId")]
        public string AccessOptionId { get; set; }

        [JsonProperty("accessOptionSelection")]
        public string AccessOptionSelection { get; set; }

        [JsonProperty("templatePlanName")]
        public string TemplatePlanName { get; set; }

        [JsonProperty("passportWorldDataInGB")]
        public int? PassportWorldDataInGB { get; set; }

        [JsonProperty("internationalMinutes")]
        public int? InternationalMinutes { get; set; }

        [JsonProperty("localDataBonusInGB")]
        public int? LocalDataBonusInGB { get; set; }

        [JsonProperty("dataInGB")]
        public int? DataInGB { get; set; }
    }
}
