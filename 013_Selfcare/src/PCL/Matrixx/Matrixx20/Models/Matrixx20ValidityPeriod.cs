/*
 * Holds a validity period as an end date plus description and display text.
 * NullValueHandling.Ignore also applies when reading, so a JSON null for endDate is skipped and
 * EndDate stays 0 instead of failing.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models
{
    public class Matrixx20ValidityPeriod
    {



        [JsonProperty(PropertyName = "endDate", NullValueHandling = NullValueHandling.Ignore)]
        public long EndDate { get; set; }

        [JsonProperty(PropertyName = "description", NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>The validity as shown, English and Arabic joined by "|".</summary>
        [JsonProperty(PropertyName = "displayValidity", NullValueHandling = NullValueHandling.Ignore)]
        public string DisplayValidity { get; set; }
    }
}
