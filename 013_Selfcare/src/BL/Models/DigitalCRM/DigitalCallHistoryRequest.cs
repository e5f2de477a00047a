/*
 * Carries the parameters of a call-history query, which Newtonsoft.Json serializes under camelCase
 * keys.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models.DigitalCRM
{
    public class DigitalCallHistoryRequest
    {
        [JsonProperty("userId")]
        public long UserId { get; set; }
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("fromDate")]
        public long FromDate { get; set; }
        [JsonProperty("toDate")]
        public long ToDate { get; set; }
        /// <summary>
        /// A null EventType is left out of the JSON. The constructor defaults it to an empty
        /// string, which is still written as "eventType": "".
        /// </summary>
        [JsonProperty("eventType",NullValueHandling = NullValueHandling.Ignore)]
        public string EventType { get; set; }

        public DigitalCallHistoryRequest(long userId, string msisdn, long fromDate, long toDate, string eventType = "")
        {
            UserId = userId;
            Msisdn = msisdn;
            FromDate = fromDate;
            ToDate = toDate;
            EventType = eventType;
        }

        /// <summary>
        /// Lets a deserializer create the object and then set each property.
        /// </summary>
        public DigitalCallHistoryRequest()
        {

        }
    }
}
