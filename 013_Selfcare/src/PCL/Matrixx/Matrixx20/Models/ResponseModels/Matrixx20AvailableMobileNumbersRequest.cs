/*
 * Describes a search for mobile numbers: a Random bool, plus the pattern, vanity level and the
 * paging size and index, which are all strings rather than numbers.
 */
using System;
using Newtonsoft.Json;

namespace Selfcare.PCL.Matrixx.Matrixx20.Models.ResponseModels
{
    public class Matrixx20AvailableMobileNumbersRequest
    {
        [JsonProperty("random")]
        public bool Random { get; set; }
        [JsonProperty("pattern")]
        public string Pattern { get; set; }
        [JsonProperty("vanityLevel")]
        public string VanityLevel { get; set; }
        [JsonProperty("pageSize")]
        public string PageSize { get; set; }
        [JsonProperty("pageIndex")]
        public string PageIndex { get; set; }
    }
}
