/*
 * Search body for numbers: a pattern or random flag, a vanity level and paging values. These are
 * public fields, and the paging values are sent as strings.
 */
using System;
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class RetrieveNumberRequest
    {
        [JsonProperty("pattern")]
        public string Pattern;

        [JsonProperty("random")]
        public bool Random;

        [JsonProperty("vanityLevel")]
        public string VanityLevel;

        [JsonProperty("pageSize")]
        public string PageSize;

        [JsonProperty("pageIndex")]
        public string PageIndex;
    }
}
