/*
 * Extra parameters for a one-inbox promotion: two plain strings plus five optional string lists,
 * each read from a fixed snake-case or camel-case JSON key.
 */
using System.Collections.Generic;
using Selfcare.DAL.Base;
using Newtonsoft.Json;
namespace Selfcare.DAL.Models
{
    public class OneInboxAdditionalParams : IEntity
    {
        /// <summary>
        /// This is the only constructor, so Json.NET calls it. A null or missing commission_value
        /// or offer_id_preprovisioned becomes an empty string, so neither is null right after
        /// construction.
        /// </summary>
        public OneInboxAdditionalParams(string commission_value, string offer_id_preprovisioned)
        {
            this.commission_value = commission_value ?? "";
            this.offer_id_preprovisioned = offer_id_preprovisioned ?? "";
        }

        public string commission_value { get; set; }
        public string offer_id_preprovisioned { get; set; }
        /// <summary>
        /// NullValueHandling.Ignore leaves these lists out of serialized output when they are null
        /// and skips JSON nulls on reading, so an absent or null key leaves the list null.
        /// </summary>
        [JsonProperty("discount_amount", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> discountPrice { get; set; }
        [JsonProperty("discount_percentage", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> discountPercentage { get; set; }
        [JsonProperty("discount_validity", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> discountValidity { get; set; }
        [JsonProperty("migration_flag", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> CVMMigrationFlag { get; set; }
        [JsonProperty("planId", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> PlanId { get; set; }
    }
}
