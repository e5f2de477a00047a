/*
 * Carries a phone number, a base product identifier and a language id, each under an explicit
 * camelCase JSON key.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class ValidateSubscriptionBasePlan
    {
        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }
        [JsonProperty("baseProductIdentifier")]
        public string BaseProductIdentifier { get; set; }
        /// <summary>
        /// The language id is a string here, while VerifySecretCode keeps its language as an int.
        /// </summary>
        [JsonProperty("languageID")]
        public string LanguageID { get; set; }
        public ValidateSubscriptionBasePlan(string phoneNumber, string baseProductIdentifier, string languageID)
        {
            PhoneNumber = phoneNumber;
            BaseProductIdentifier = baseProductIdentifier;
            LanguageID = languageID;
        }
    }
}
