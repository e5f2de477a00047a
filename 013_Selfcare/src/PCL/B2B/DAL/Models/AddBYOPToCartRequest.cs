/*
 * Defines the JSON request body that adds a BYOP item to a cart. Newtonsoft attributes set each
 * wire key, and the body carries a list of option id and value pairs chosen for the item.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class CustomOptions
    {
        [JsonProperty("option_id")]
        public string OptionId { get; set; }
        [JsonProperty("option_value")]
        public string OptionValue { get; set; }
    }

    public class AddBYOPToCartRequest
    {
        [JsonProperty("sku")]
        public string Sku { get; set; }

        [JsonProperty("parentSku")]
        public string ParentSku { get; set; }

        [JsonProperty("cartId")]
        public string CartId { get; set; }

        [JsonProperty("templateId")]
        public string TemplateId { get; set; }

        [JsonProperty("contractPeriod")]
        public string ContractPeriod { get; set; }

        [JsonProperty("numbers")]
        public List<NumberInformation> Numbers { get; set; }

        /// <summary>
        /// Entries serialize with the snake_case keys option_id and option_value, unlike the
        /// camelCase keys of the outer request.
        /// </summary>
        [JsonProperty("customOptions")]
        public List<CustomOptions> CustomOptions { get; set; }
    }
}
