/*
 * Holds an msisdn and a base product identifier in private properties that only the constructor
 * sets.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class ValidateChangeBasePricePlanRequest
    {
        /// <summary>
        /// Newtonsoft.Json includes private members marked with JsonProperty, so both values still
        /// serialize under these keys.
        /// </summary>
        [JsonProperty("msisdn")]
        private string Msisdn { get; set; }
        [JsonProperty("baseProductIdentifier")]
        private string BaseProductIdentifier { get; set; }

        public ValidateChangeBasePricePlanRequest(string msisdn, string baseProductIdentifier)
        {
            Msisdn = msisdn;
            BaseProductIdentifier = baseProductIdentifier;
        }
    }
}
