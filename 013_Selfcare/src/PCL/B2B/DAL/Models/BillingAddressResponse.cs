/*
 * Maps a billing address from JSON. Each region level (governorate, wilaya and city) pairs an int
 * id with a description string mapped into the shorter property name.
 */
using Newtonsoft.Json;
namespace Selfcare.PCL.B2B.DAL.Models
{
    public class BillingAddressResponse
    {
        [JsonProperty("apartmentNumber")]
        public string ApartmentNumber { get; set; }

        [JsonProperty("buildingNumber")]
        public string BuildingNumber { get; set; }

        [JsonProperty("wilayaDesc")]
        public string Wilaya { get; set; }

        [JsonProperty("wilayaId")]
        public int WilayaId { get; set; }

        [JsonProperty("cityDesc")]
        public string City { get; set; }

        [JsonProperty("cityId")]
        public int CityId { get; set; }

        [JsonProperty("wayNumber")]
        public string WayNumber { get; set; }

        [JsonProperty("governorateId")]
        public int GovernorateId { get; set; }

        [JsonProperty("governorateDesc")]
        public string Governorate { get; set; }
        
        [JsonProperty("pcCode")]
        public string PCCode { get; set; }
        
        [JsonProperty("poBox")]
        public string POBox { get; set; }
        
        /// <summary>
        /// Unlike the other ids, the locality id is a string.
        /// </summary>
        [JsonProperty("localityId")]
        public string LocalityId { get; set; }
        
        [JsonProperty("localityDesc")]
        public string LocalityDesc { get; set; }
        
        /// <summary>
        /// Coordinates are kept as text and need parsing for numeric use.
        /// </summary>
        [JsonProperty("latitude")]
        public string Latitude { get; set; }
        
        [JsonProperty("longitude")]
        public string Longitude { get; set; }
        
        /// <summary>
        /// The setter is internal: Newtonsoft still fills it because of the JsonProperty attribute,
        /// but code outside this assembly cannot assign it.
        /// </summary>
        [JsonProperty("landmark")]
        public string Landmark { get; internal set; }
    }
}
