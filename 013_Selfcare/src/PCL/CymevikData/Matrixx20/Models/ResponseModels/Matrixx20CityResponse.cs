/*
 * JSON model wrapping the list of cities sent under the cities key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20CityResponse
    {
        [JsonProperty("cities")]
        public List<City> Cities { get; set; }
    }
}
