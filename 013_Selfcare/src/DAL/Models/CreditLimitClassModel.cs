/*
 * One credit class with its id, English and Arabic names, and its credit ranges as a list of
 * strings, mapped from JSON by Json.NET.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class CreditLimitClassModel
    {
        [JsonProperty("id")]
        public int ClassId { get; set; }

        [JsonProperty("name")]
        public string ClassNameEN { get; set; }

        [JsonProperty("nameAr")]
        public string ClassNameAR { get; set; }

        [JsonProperty("creditRanges")]
        public List<string> CreditLimits { get; set; }
    }
}
