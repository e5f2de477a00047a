/*
 * Place-details query for one place id. The fields value is fixed to geometry, the only part
 * PredictedPlaceResponseBody reads.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.BL.Models.LeadCapture
{
    public class LCPredictionPlaceDetailsRequest
    {
        [JsonProperty("placeid")]
        private string PlaceId { get; set; }
        [JsonProperty("fields")]
        private string Components { get; set; }

        public LCPredictionPlaceDetailsRequest(string placeid)
        {
            PlaceId = placeid;
            Components = "geometry";
        }
    }
}
