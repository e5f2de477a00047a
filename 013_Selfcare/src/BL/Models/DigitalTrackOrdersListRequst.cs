/*
 * Request for the orders list, found by a search criteria value with an optional msisdn, fdn and
 * one-time password.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class DigitalTrackOrdersListRequst
    {
        [JsonProperty("msisdn", NullValueHandling = NullValueHandling.Ignore)]
        public string MSISDN { get; set; }
        [JsonProperty("fdn", NullValueHandling = NullValueHandling.Ignore)]
        public string FDN { get; set; }
        [JsonProperty("searchCriteria")]
        public string SearchCriteria { get; set; }
        [JsonProperty("otp", NullValueHandling = NullValueHandling.Ignore)]
        public string OTP { get; set; }
        /// <summary>
        /// Omitted optional values default to empty strings, which, unlike null, are still
        /// serialized; the parameterless constructor leaves them null so they are dropped.
        /// </summary>
        public DigitalTrackOrdersListRequst(string searchCriteria, string msisdn = "", string fdn = "", string otp = "")
        {
            MSISDN = msisdn;
            FDN = fdn;
            SearchCriteria = searchCriteria;
            OTP = otp;
        }
        public DigitalTrackOrdersListRequst()
        {
        }
    }
}
