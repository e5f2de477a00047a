/*
 * Holds customer and line attributes read from JSON, all as strings. The JsonProperty attributes
 * let Newtonsoft.Json fill the private setters, so code outside the class can only read the
 * values. NullValueHandling.Ignore skips null JSON values, so a field that is missing or sent as
 * null stays null.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class MxPrepaidDataAttributes
    {

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string numberType { get; private set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string internationalService { get; private set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string customerType { get; private set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string customerSegment { get; private set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string countryName { get; private set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string zoneName { get; private set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string offerClassID { get; private set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string dob { get; private set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string msisdn { get; private set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string nationality { get; private set; }

        /// <summary>
        /// Kept as text, as in the JSON; no number is parsed here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string numberOfFailedRecharge { get; private set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string timeOfRechargeBarring { get; private set; }

        /// <summary>
        /// Parameterless constructor used when deserializing.
        /// </summary>
        public MxPrepaidDataAttributes() { }
    }
}
