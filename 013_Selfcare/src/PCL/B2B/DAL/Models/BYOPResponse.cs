/*
 * Maps a BYOP product reply from snake_case JSON into a root record. The root holds lists of price
 * rows, inclusion rows and selectable options, and each option holds its own list of values. Every
 * price and quota stays a string. The contract-length value can appear both at the top level and
 * inside custom_attribute, and the two are read independently.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class CustomAttribute
    {
        [JsonProperty("contract_length_instalments")]
        public string ContractLengthInstalments { get; set; }
    }

    public class ByopPrice
    {
        [JsonProperty("access_type")]
        public string AccessType { get; set; }

        [JsonProperty("data_quota")]
        public string DataQuota { get; set; }

        [JsonProperty("voice_quota")]
        public string VoiceQuota { get; set; }

        [JsonProperty("total_price")]
        public string TotalPrice { get; set; }
    }

    public class Options
    {
        [JsonProperty("option_id")]
        public string OptionId { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// The JSON key value fills a property named optionValue, whose type is the OptionValue
        /// class.
        /// </summary>
        [JsonProperty("value")]
        public List<OptionValue> optionValue { get; set; }
    }

    public class OptionValue
    {
        [JsonProperty("option_type_id")]
        public string OptionTypeId { get; set; }

        [JsonProperty("price")]
        public string Price { get; set; }

        /// <summary>
        /// The JSON key sku fills the property named Value.
        /// </summary>
        [JsonProperty("sku")]
        public string Value { get; set; }

        /// <summary>
        /// A string, so sorting by it is textual: "10" orders before "9" unless it is parsed first.
        /// </summary>
        [JsonProperty("sort_order")]
        public string SortOrder { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }
    }

    public class ByopInclusion
    {
        /// <summary>
        /// ByopPrice and ByopInclusion both carry total_price and access_type, and each parses them
        /// independently.
        /// </summary>
        [JsonProperty("total_price")]
        public string TotalPrice { get; set; }

        [JsonProperty("international_discount")]
        public string InternationalDiscount { get; set; }

        [JsonProperty("international_mins")]
        public string InternationalMins { get; set; }

        [JsonProperty("roaming_mins")]
        public string RoamingMins { get; set; }

        [JsonProperty("world_data")]
        public string WorldData { get; set; }

        [JsonProperty("access_type")]
        public string AccessType { get; set; }
    }

    public class BYOPResponse
    {
        [JsonProperty("sku")]
        public string Sku { get; set; }

        [JsonProperty("type_id")]
        public string TypeId { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("contract_length_instalments")]
        public string ContractLengthInstalments { get; set; }

        [JsonProperty("custom_attribute")]
        public CustomAttribute CustomAttribute { get; set; }

        /// <summary>
        /// These lists stay null when their keys are missing, so callers must null-check
        /// ByopPrices, Options and ByopInclusions before iterating.
        /// </summary>
        [JsonProperty("byop_prices")]
        public List<ByopPrice> ByopPrices { get; set; }

        [JsonProperty("options")]
        public List<Options> Options { get; set; }

        [JsonProperty("byop_inclusions")]
        public List<ByopInclusion> ByopInclusions { get; set; }
    }
}
