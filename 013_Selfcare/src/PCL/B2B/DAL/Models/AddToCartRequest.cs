/*
 * Defines the JSON body for adding a plan item to a cart, plus the per-number entries that both
 * cart requests share.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class AddToCartRequest
    {
        [JsonProperty("sku")]
        public string Sku { get; set; }

        [JsonProperty("parentSku")]
        public string ParentSku { get; set; }

        [JsonProperty("contractPeriod")]
        public string ContractPeriod { get; set; }

        [JsonProperty("numbers")]
        public List<NumberInformation> Numbers { get; set; }

        /// <summary>
        /// Serialized under the key cartId, whatever the property is called.
        /// </summary>
        [JsonProperty("cartId")]
        public string CardId { get; set; }
    }

    public class NumberInformation
    {
        [JsonProperty("number")]
        public string Number { get; set; }

        /// <summary>
        /// Numeric, unlike the string fields beside it.
        /// </summary>
        [JsonProperty("cost")]
        public float Cost { get; set; }

        [JsonProperty("vanityLevel")]
        public string VanityLevel { get; set; }
    }
}
