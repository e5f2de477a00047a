/*
 * Request body sending a customer segment as "customerSegment"; JsonProperty lets Json.NET write
 * the private property.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class MyBestDealRequest
    {
        [JsonProperty("customerSegment")]
        string CustomerSegment { get; set; }

        public MyBestDealRequest(string segment)
        {
            CustomerSegment = segment;
        }
    }
}
