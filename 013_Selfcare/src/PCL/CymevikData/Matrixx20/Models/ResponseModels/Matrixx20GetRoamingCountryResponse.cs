/*
 * Generic roaming country model with an id, code and name, plus a products list. The caller
 * chooses the item type T when deserializing, so one shape serves different product payloads.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetRoamingCountryResponse<T>
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("products")]
        public List<T> Products { get; set; }
    }
}
