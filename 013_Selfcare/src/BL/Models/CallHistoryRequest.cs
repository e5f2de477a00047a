/*
 * Extends the digital call-history request with product family, usage type, call type, a
 * residential flag and a service id, each sent under its camel-case JSON name.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.BL.Models.DigitalCRM;

namespace Selfcare.BL.Models
{
    public class CallHistoryRequest : DigitalCallHistoryRequest
    {
        [JsonProperty("activitiesProductFamily", NullValueHandling = NullValueHandling.Ignore)]
        public ProductFamily ActivitiesProductFamily { get; set; }
        [JsonProperty("usageType", NullValueHandling = NullValueHandling.Ignore)]
        public UsageType UsageType { get; set; }
        [JsonProperty("callType", NullValueHandling = NullValueHandling.Ignore)]
        public CallType CallType { get; set; }
        /// <summary>
        /// IsResidential is a bool and never null, so it is always written despite
        /// NullValueHandling.Ignore; a null ServiceId is left out.
        /// </summary>
        [JsonProperty("isResidential", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsResidential { get; set; }
        [JsonProperty("serviceId", NullValueHandling = NullValueHandling.Ignore)]
        public string ServiceId { get; set; }

        /// <summary>
        /// UserId, Msisdn, FromDate and ToDate are inherited members, set here together with this
        /// class's own properties.
        /// </summary>
        public CallHistoryRequest(long userId, string msisdn, ProductFamily productFamily, long fromDate, long toDate, UsageType usageType, CallType callType, bool isResidential, string serviceId)
        {
            UserId = userId;
            Msisdn = msisdn;
            ActivitiesProductFamily = productFamily;
            FromDate = fromDate;
            ToDate = toDate;
            UsageType = usageType;
            CallType = callType;
            IsResidential = isResidential;
            ServiceId = serviceId;
        }

        /// <summary>
        /// The parameterless form lets callers or a serializer fill the properties one by one.
        /// </summary>
        public CallHistoryRequest() { }
    }
}
