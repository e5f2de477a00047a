/*
 * Request body for inbox messages, with a filter and paging values.
 */
namespace Selfcare.PCL.Models
{
    public class OneInboxMessageRequest
    {
        /// <summary>
        /// Only filter is omitted when null; offset and limit carry no such attribute.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string filter { get; set; }

        public string offset { get; set; }

        public string limit { get; set; }
    }
}
