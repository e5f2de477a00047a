/*
 * A promotion offer from the one inbox, keyed by id. It holds message texts with their language
 * and encoding, expiry, offer type, category, order, price and discount fields. Extra data sits in
 * additional_params and in the hyphenated additional-messages block, and each AdditionalMessage
 * repeats the message, short message, language and encoding. JsonProperty binds the hyphenated
 * keys.
 */
using Selfcare.DAL.Base;
using Newtonsoft.Json;
using SQLite;

namespace Selfcare.DAL.Models
{
    public class OneInboxPromotion: IEntity
    {
        [PrimaryKey]
        public long id { get; set; }
        public string message { get; set; }
        public string short_message { get; set; }
        public string message_lang { get; set; }
        public string message_encoding { get; set; }
        public string expiry_time { get; set; }
        public string offer_type { get; set; }
        public string category { get; set; }
        public OneInboxAdditionalParams additional_params { get; set; }
        /// <summary>
        /// The JSON key contains hyphens, which a C# name cannot hold, so only this attribute links
        /// the key to the property.
        /// </summary>
        [JsonProperty("additional-messages")]
        public AdditionalMessages AdditionalMessages { get; set; }
        public int order { get; set; }
        public double price { get; set; }
        [JsonProperty("discountValidity", NullValueHandling = NullValueHandling.Ignore)]
        public string DiscountValidity { get; set; }
        [JsonProperty("discountPrice", NullValueHandling = NullValueHandling.Ignore)]
        public string DiscountPrice { get; set; }
        /// <summary>
        /// Unlike the two string discount fields this is an int, so ignoring nulls leaves it at 0
        /// when the JSON sends null.
        /// </summary>
        [JsonProperty("discountPercentage", NullValueHandling = NullValueHandling.Ignore)]
        public int DiscountPercentage { get; set; }

        /// <summary>
        /// Returns the default object text, which is the full type name and not the field values.
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }
    }

    public class AdditionalMessages
    {
        [JsonProperty("additional-message")]
        public AdditionalMessage[] AdditionalMessage { get; set; }
    }

    public class AdditionalMessage
    {
        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("shortMessage")]
        public string ShortMessage { get; set; }

        [JsonProperty("message-lang")]
        public string MessageLang { get; set; }

        [JsonProperty("message-encoding")]
        public string MessageEncoding { get; set; }
    }
}
