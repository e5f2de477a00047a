/*
 * Maps a BYOP plan template from JSON, typing quotas and durations as int and price as float.
 * Data, voice and access each pair an option id with a selected-value string.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class BYOPPlanModel
    {
        [JsonProperty("accessType")]
        public string AccessType { get; set; }

        /// <summary>
        /// A JSON null for this or any other plain int field makes Newtonsoft throw, unlike
        /// IntlDiscountOptionSelection.
        /// </summary>
        [JsonProperty("cugVoiceQuota")]
        public int CugVoiceQuota { get; set; }

        [JsonProperty("channel")]
        public string Channel { get; set; }

        [JsonProperty("contractPeriodInMonths")]
        public int ContractPeriodInMonths { get; set; }

        [JsonProperty("dataQuota")]
        public int DataQuota { get; set; }

        [JsonProperty("internationalCallDiscount")]
        public int InternationalCallDiscount { get; set; }

        [JsonProperty("internationalMinutes")]
        public int InternationalMinutes { get; set; }

        [JsonProperty("passportWorldDataInGB")]
        public int PassportWorldDataInGB { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore skips a JSON null on read, leaving 0 instead of throwing. On
        /// write the int is never null, so the key is always emitted.
        /// </summary>
        [JsonProperty("intlDiscountOptionSelection", NullValueHandling = NullValueHandling.Ignore)]
        public int IntlDiscountOptionSelection { get; set; }

        [JsonProperty("price")]
        public float Price { get; set; }

        [JsonProperty("roamingQuota")]
        public int RoamingQuota { get; set; }

        [JsonProperty("templateAccountId")]
        public string TemplateAccountId { get; set; }

        [JsonProperty("sku")]
        public string Sku { get; set; }

        [JsonProperty("voiceQuota")]
        public int VoiceQuota { get; set; }

        /// <summary>
        /// Serialized under templatePlanName, not planName.
        /// </summary>
        [JsonProperty("templatePlanName")]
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
        /// The initializer runs before deserialization, so a reply without isEligible leaves it
        /// true.
        /// </summary>
        [JsonProperty("isEligible")]
        public bool IsEligible { get; set; } = true;
    }
}
