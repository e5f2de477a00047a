/*
 * Envelope for the place-details reply. It shares the prediction envelope's status fields and
 * reuses its ObjectOrSkipConverter for description and errorCode. PredictedPlaceDetails decodes
 * the responseBody string, and the coordinates are reached through result, geometry and location.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.BL.Models.LeadCapture
{
    public class PredictionPlaceDetais
    {
        [JsonProperty("responseBody")]
        public string PredictPlaceResponseBody { get; set; }

        /// <summary>
        /// Decoded afresh on each read. Callers reach
        /// PredictedPlaceDetails.PlaceDetails.Geometry.Location, and any missing level along that
        /// path is null.
        /// </summary>
        public PredictedPlaceResponseBody PredictedPlaceDetails => JsonConvert.DeserializeObject<PredictedPlaceResponseBody>(PredictPlaceResponseBody);

        /// <summary>
        /// Typed as the prediction payload, so an error object binds here with only its predictions
        /// key read.
        /// </summary>
        [JsonProperty("requestException")]
        public LCPredictPlaceResponse RequestException { get; set; }

        [JsonProperty("description")]
        [JsonConverter(typeof(LCPredictPlaceResponseBody.ObjectOrSkipConverter))]
        public LCPredictPlaceResponse Description { get; set; }

        [JsonProperty("errorCode")]
        [JsonConverter(typeof(LCPredictPlaceResponseBody.ObjectOrSkipConverter))]
        public LCPredictPlaceResponse ErrorCode { get; set; }

        [JsonProperty("error")]
        public bool Error { get; set; }

        [JsonProperty("requestId")]
        public string RequestId { get; set; }

        [JsonProperty("responseMessage")]
        public string ResponseMessage { get; set; }

        [JsonProperty("responseCode")]
        public int ResponseCode { get; set; }


    }

    public class PredictedPlaceResponseBody
    {
        [JsonProperty("result")]
        public PredictedPlaceDetailsGeometry PlaceDetails { get; set; }
    }

    public class PredictedPlaceDetailsGeometry
    {
        [JsonProperty("geometry")]
        public PlaceGeometry Geometry { get; set; }
    }

    public class PlaceGeometry
    {
        [JsonProperty("location")]
        public PlaceLocation Location { get; set; }
    }

    public class PlaceLocation
    {
        /// <summary>
        /// Latitude and longitude are kept as strings, so callers must parse them before any
        /// numeric use.
        /// </summary>
        [JsonProperty("lat")]
        public string Latitude { get; set; }
        [JsonProperty("lng")]
        public string Longitude { get; set; }
    }
}
