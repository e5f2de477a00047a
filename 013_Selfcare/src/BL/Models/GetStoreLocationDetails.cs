/*
 * Holds coordinates as strings, a diameter range and a language ID for a store location lookup.
 */
namespace Selfcare.BL.Models
{
    public class GetStoreLocationDetails
    {
        public string longitude { get; set; }
        public string latitude { get; set; }
        public int diameterRange { get; set; }
        public string languageID { get; set; }

        /// <summary>
        /// Longitude comes before latitude here; both are strings, so swapped arguments still
        /// compile.
        /// </summary>
        public GetStoreLocationDetails(string longitude, string latitude, int diameterRange, string languageID)
        {
            this.longitude = longitude;
            this.latitude = latitude;
            this.diameterRange = diameterRange;
            this.languageID = languageID;

        }
    }
}
