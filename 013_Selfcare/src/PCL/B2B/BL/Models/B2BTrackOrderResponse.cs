/*
 * Newtonsoft model for an order-tracking response. All fields, dates included, stay as raw
 * strings, so any parsing or formatting happens elsewhere.
 */
using Newtonsoft.Json;
namespace Selfcare.PCL.B2B.BL.Models
{
    public class B2BTrackOrderResponse
    {
        /// <summary>
        /// NullValueHandling.Ignore skips JSON nulls when reading, so the property keeps its prior
        /// value. Null properties are also left out when serializing.
        /// </summary>
        [JsonProperty("orderStatus", NullValueHandling = NullValueHandling.Ignore)]
        public string OrderStatus { get; set; }

        [JsonProperty("delayDescription", NullValueHandling = NullValueHandling.Ignore)]
        public string DelayDescription { get; set; }

        /// <summary>
        /// Delay and milestone dates are kept unparsed, in whatever format the service sends.
        /// </summary>
        [JsonProperty("delayEndDate", NullValueHandling = NullValueHandling.Ignore)]
        public string DelayEndDate { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("milestoneStartDate", NullValueHandling = NullValueHandling.Ignore)]
        public string MilestoneStartDate { get; set; }

        [JsonProperty("milestoneEndDate", NullValueHandling = NullValueHandling.Ignore)]
        public string MilestoneEndDate { get; set; }

        [JsonProperty("delayStartDate", NullValueHandling = NullValueHandling.Ignore)]
        public string DelayStartDate { get; set; }

        [JsonProperty("milestoneStatus", NullValueHandling = NullValueHandling.Ignore)]
        public string MilestoneStatus { get; set; }

        [JsonProperty("delayDateTime", NullValueHandling = NullValueHandling.Ignore)]
        public string DelayDateTime { get; set; }
    }
}
