/*
 * Call history result: a list of usage records plus totalCount and an unbilledUsage string. Each
 * CallHistoryUsageItem keeps its values mostly as strings, with a long timestamp and a few
 * nullable numbers.
 */
using Selfcare.BL.Enum;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class CallHistoryResponse
    {
        public List<CallHistoryUsageItem> usages { get; set; }
        public long totalCount { get; set; }
        public string unbilledUsage { get; set; }


        public class CallHistoryUsageItem
        {
            public string accountNum { get; set; }
            public string billedFlag { get; set; }
            /// <summary>
            /// callDateTime stays a raw long and is not converted to a date here.
            /// </summary>
            public long callDateTime { get; set; }
            public string calledNumber { get; set; }
            public string callingNumber { get; set; }
            public string callUsage { get; set; }
            /// <summary>
            /// Nullable, so a record without a cost stays null rather than reading as zero.
            /// </summary>
            public float? cost { get; set; }
            public string details { get; set; }
            public string downloadSize { get; set; }
            public string eventTypeName { get; set; }
            public long? eventTypeId { get; set; }
            public string imsi { get; set; }
            public string mobileCarrier { get; set; }
            public string msisdn { get; set; }
            public string serviceId { get; set; }
            public string type { get; set; }
            public string uploadSize { get; set; }
            public string usageType { get; set; }
            public string dataVolume { get; set; }
            public string usageQuantityUnit { get; set; }
            /// <summary>
            /// A JSON null is skipped instead of assigned, so the property keeps the default value
            /// of UsageType.
            /// </summary>
            [JsonProperty("usageSubType", NullValueHandling = NullValueHandling.Ignore)]
            public UsageType usageSubType { get; set; }
        }
    }
}
