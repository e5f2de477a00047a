/*
 * Newtonsoft models for a place-autocomplete prediction list and for a place-details response. The
 * details model reaches coordinates through the path PlaceDetails.Geometry.Location.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.PCL.B2B.BL.Models
{
    public class DeliveryAddressLocatorModel
    {
        [JsonProperty("predictions")]
        public List<PredictPlaceModel> PredictedPlaceResults { get; set; }
    }

    public class PredictPlaceModel
    {
        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("id")]
        public string ID { get; set; }

        [JsonProperty("place_id")]
        public string PlaceID { get; set; }

        [JsonProperty("main_text")]
        public string MainText { get; set; }

        [JsonProperty("secondary_text")]
        public string SecondaryText { get; set; }

        /// <summary>
        /// Marked as the constructor Json.NET uses when deserializing a prediction. The public
        /// setters also allow properties to be assigned afterwards.
        /// </summary>
        [JsonConstructor]
        public PredictPlaceModel(string description, string id, string placeId, string maintext, string secondarytext)
        {
            Description = description;
            ID = id;
            PlaceID = placeId;
            MainText = maintext;
            SecondaryText = secondarytext;
        }

    }

    public class PredictionPlaceDetais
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
        /// Latitude and longitude are held as strings here, while DeliveryAddressModel stores them
        /// as doubles.
        /// </summary>
        [JsonProperty("lat")]
        public string Latitude { get; set; }

        [JsonProperty("lng")]
        public string Longitude { get; set; }
    }
}
