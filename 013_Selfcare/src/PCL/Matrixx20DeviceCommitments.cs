/*
 * Models a JSON payload whose plansAndDevices array becomes a list of PlansAndDevices entries, and
 * each entry can hold a details array of Detail items. Fields that look numeric, such as amount,
 * totalAmount and sequenceNo, are typed as strings, so callers must parse them before doing
 * arithmetic or comparing them as numbers.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.PCL
{
    public class Matrixx20DeviceCommitments
    {
        [JsonProperty("plansAndDevices")]
        public List<PlansAndDevices> PlansAndDevices { get; set; }
    }

    public class PlansAndDevices
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("amount")]
        public string Amount { get; set; }

        [JsonProperty("totalAmount")]
        public string TotalAmount { get; set; }

        /// <summary>
        /// Because this is a string, ordering by it compares text, so "10" sorts before "9".
        /// </summary>
        [JsonProperty("sequenceNo")]
        public string SequenceNo { get; set; }

        [JsonProperty("icon")]
        public string Icon { get; set; }

        [JsonProperty("details")]
        public List<Detail> Details { get; set; }

        [JsonProperty("category")]
        public string Category { get; set; }

        /// <summary>
        /// This is a non-nullable bool, so it stays false when isPayEnable is missing from the
        /// JSON.
        /// </summary>
        [JsonProperty("isPayEnable")]
        public bool IsPayEnable { get; set; }

        [JsonProperty("discountAvailable")]
        public bool DiscountAvailable { get; set; }
    }

    public class Detail
    {
        [JsonProperty("icon")]
        public string Icon { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
    }
}
