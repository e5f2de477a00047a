/*
 * Carries one identifier, which Newtonsoft.Json writes to JSON under the key "id".
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Models
{
    public class RechargeDenominationRequest
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        /// <summary>
        /// The only constructor, so every instance starts with Id set from the caller.
        /// </summary>
        public RechargeDenominationRequest(string ID) {
            Id = ID;
        }
    }
}
