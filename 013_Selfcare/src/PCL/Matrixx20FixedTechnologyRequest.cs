/*
 * Sends a location as latitude and longitude strings, written from the upper-case properties under
 * lower-case keys.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL
{
    public class Matrixx20FixedTechnologyRequest
    {
        [JsonProperty("latitude")]
        public string LATITUDE { get; set; }

        [JsonProperty("longitude")]
        public string LONGITUDE { get; set; }
    }
}
