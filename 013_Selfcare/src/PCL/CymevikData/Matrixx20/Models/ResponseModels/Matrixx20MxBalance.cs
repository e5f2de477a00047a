/*
 * Holds one balance entry as Json.NET reads it from a response; the type has no logic of its own.
 * Matrixx20MxBundle keeps a list of these, and Matrixx20MxPlanData keeps two more lists of them as
 * non-related product balances and bonus balances. Money and quantity values arrive as strings and
 * are kept as text, while ids, category and times are numbers and the flags are booleans.
 */
using Selfcare.Matrixx.BL;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20MxBalance
    {
        /// <summary>
        /// NullValueHandling.Ignore means a JSON null is skipped on reading, which leaves the
        /// property at its default. It also means a null property is left out when the object is
        /// written back to JSON.
        /// </summary>
        [JsonProperty(PropertyName = "balanceAdditionalText", NullValueHandling = NullValueHandling.Ignore)]
        public string BalanceAdditionalText { get; set; }

        /// <summary>
        /// This is the only property here without NullValueHandling.Ignore, so a JSON null for
        /// resourceId is not skipped and cannot be stored in a non-nullable int. An absent key
        /// still leaves 0.
        /// </summary>
        [JsonProperty(PropertyName = "resourceId")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Amounts stay strings, so no number parsing or rounding happens during deserialization,
        /// and any arithmetic on them needs an explicit parse first.
        /// </summary>
        [JsonProperty(PropertyName = "amount", NullValueHandling = NullValueHandling.Ignore)]
        public string Amount { get; set; }

        [JsonProperty(PropertyName = "reservedAmount", NullValueHandling = NullValueHandling.Ignore)]
        public string ReservedAmount { get; set; }

        [JsonProperty(PropertyName = "creditLimit", NullValueHandling = NullValueHandling.Ignore)]
        public string CreditLimit { get; set; }

        [JsonProperty(PropertyName = "thresholdLimit", NullValueHandling = NullValueHandling.Ignore)]
        public string ThresholdLimit { get; set; }

        [JsonProperty(PropertyName = "availableAmount", NullValueHandling = NullValueHandling.Ignore)]
        public string AvailableAmount { get; set; }

        /// <summary>
        /// For value types the Ignore setting only matters on reading: a null templateId and a
        /// missing one both leave 0, so 0 cannot tell the two apart.
        /// </summary>
        [JsonProperty(PropertyName = "templateId", NullValueHandling = NullValueHandling.Ignore)]
        public int TemplateId { get; set; }

        [JsonProperty(PropertyName = "name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "classId", NullValueHandling = NullValueHandling.Ignore)]
        public int ClassId { get; set; }

        [JsonProperty(PropertyName = "className", NullValueHandling = NullValueHandling.Ignore)]
        public string ClassName { get; set; }

        [JsonProperty(PropertyName = "category", NullValueHandling = NullValueHandling.Ignore)]
        public int Category { get; set; }

        [JsonProperty(PropertyName = "aggregateGroupId", NullValueHandling = NullValueHandling.Ignore)]
        public string AggregateGroupId { get; set; }

        [JsonProperty(PropertyName = "aggregateResourceId", NullValueHandling = NullValueHandling.Ignore)]
        public string AggregateResourceId { get; set; }

        [JsonProperty(PropertyName = "startTime", NullValueHandling = NullValueHandling.Ignore)]
        public long StartTime { get; set; }

        /// <summary>
        /// For postpaid digital numbers, Matrixx20MxBundle.ExpiryOrRenewalDate returns the EndTime
        /// of the bundle's first balance, so for those numbers this value decides whether the
        /// bundle is valid.
        /// </summary>
        [JsonProperty(PropertyName = "endTime", NullValueHandling = NullValueHandling.Ignore)]
        public long EndTime { get; set; }

        [JsonProperty(PropertyName = "quantityUnit", NullValueHandling = NullValueHandling.Ignore)]
        public string QuantityUnit { get; set; }

        [JsonProperty(PropertyName = "deviceId", NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceId { get; set; }

        [JsonProperty(PropertyName = "deviceExternalId", NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceExternalId { get; set; }

        /// <summary>
        /// A null or missing flag reads as false.
        /// </summary>
        [JsonProperty(PropertyName = "prepaid", NullValueHandling = NullValueHandling.Ignore)]
        public bool Prepaid { get; set; }

        [JsonProperty(PropertyName = "aggregate", NullValueHandling = NullValueHandling.Ignore)]
        public bool Aggregate { get; set; }

        [JsonProperty(PropertyName = "virtual", NullValueHandling = NullValueHandling.Ignore)]
        public bool Virtual { get; set; }

        [JsonProperty(PropertyName = "periodic", NullValueHandling = NullValueHandling.Ignore)]
        public bool Periodic { get; set; }

        [JsonProperty(PropertyName = "renewable", NullValueHandling = NullValueHandling.Ignore)]
        public bool Renewable { get; set; }

        [JsonProperty(PropertyName = "rollOverAmount", NullValueHandling = NullValueHandling.Ignore)]
        public string RollOverAmount { get; set; }

        /// <summary>
        /// The JSON key comes from the attribute, so the lower-case C# name has no effect on
        /// mapping.
        /// </summary>
        [JsonProperty(PropertyName = "dataRolloverContent", NullValueHandling = NullValueHandling.Ignore)]
        public string dataRolloverContent { get; set; }

        [JsonProperty(PropertyName = "bundleDisplayName", NullValueHandling = NullValueHandling.Ignore)]
        public string bundleDisplayName { get; set; }

        [JsonProperty(PropertyName = "iconType", NullValueHandling = NullValueHandling.Ignore)]
        public string IconType { get; set; }
    }
}
