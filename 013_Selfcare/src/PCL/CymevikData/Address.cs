/*
 * Maps a postal address to JSON keys for Newtonsoft.Json. CityId has its own
 * NullValueHandling.Ignore, so a null city id is left out of the output whatever the serializer
 * defaults are. The four trailing optional fields start as empty strings, so they are written as
 * "" rather than null unless a caller sets them to null.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    public class Address
    {
        [JsonProperty("cityId", NullValueHandling = NullValueHandling.Ignore)]
        public string CityId { get; set; }

        [JsonProperty("city")]
        public string CityName { get; set; }

        [JsonProperty("street")]
        public string Street { get; set; }

        [JsonProperty("houseNumber")]
        public string HouseNr { get; set; }

        [JsonProperty("fullName")]
        public string FullName { get; set; }

        [JsonProperty("contactNumber")]
        public string ContactNumber { get; set; }

        [JsonProperty("localityID")]
        public string LocalityID { get; set; }

        [JsonProperty("postalCode")]
        public string PostalCode { get; set; }

        [JsonProperty("aditionalInformation")]
        public string AditionalInformation { get; set; } = string.Empty;

        [JsonProperty("poBox")]
        public string POBox { get; set; } = string.Empty;

        [JsonProperty("landmark")]
        public string Landmark { get; set; } = string.Empty;

        [JsonProperty("telephoneNumber")]
        public string TelephoneNumber { get; set; } = string.Empty;
    }
}
