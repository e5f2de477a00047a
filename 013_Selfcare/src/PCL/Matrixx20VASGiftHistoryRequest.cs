/*
 * Builds a gift-history query body in one step: the constructor takes all seven values and copies
 * them into properties that Newtonsoft.Json writes under camelCase keys.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL
{
    public class Matrixx20VASGiftHistoryRequest
    {
        /// <summary>
        /// Arguments are assigned in order with no checks, so null or empty strings pass straight
        /// through and are serialized as given.
        /// </summary>
        public Matrixx20VASGiftHistoryRequest(string  msisdn, string pageId, string fromDate, string toDate, string product, bool eCUser, string user)
        {
            Msisdn = msisdn;
            PageId = pageId;
            FromDate = fromDate;
            ToDate = toDate;
            Product = product;
            ECUser = eCUser;
            User = user;
        }

        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("pageId")]
        public string PageId { get; set; }

        [JsonProperty("fromDate")]
        public string FromDate { get; set; }

        [JsonProperty("toDate")]
        public string ToDate { get; set; }

        [JsonProperty("product")]
        public string Product { get; set; }

        /// <summary>
        /// The key is the all-lower-case ecuser, not eCUser.
        /// </summary>
        [JsonProperty("ecuser")]
        public bool ECUser { get; set; }

        [JsonProperty("user")]
        public string User { get; set; }
    }
}
