/*
 * Request body for loyalty history, with paging by limit and offset plus status and account
 * filters.
 */
namespace Selfcare.PCL.Models
{
    public class LoyaltyHistoryRequest
    {
        /// <summary>
        /// Null values are left out of the JSON, so an unset limit or offset is simply absent from
        /// the request.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string limit { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string offset { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string status { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string accountId { get; set; }
    }

}
