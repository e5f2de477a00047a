/*
 * Parses the place-prediction reply, which arrives as an envelope whose responseBody holds the
 * real payload as a JSON string. PlaceSuggestionList decodes that string into predictions, each
 * with its description, ids and main and secondary text. ObjectOrSkipConverter lets the
 * description and errorCode fields hold either an object or some other value without failing the
 * whole envelope.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.PCL.Legacy.BL.Models.LeadCapture
{
    public class LCPredictPlaceResponseBody
    {
        [JsonProperty("responseBody")]
        public string PredictPlaceResponseBody { get; set; }

        /// <summary>
        /// Parsed again on every read and not cached. A responseBody that is not valid JSON makes
        /// this getter throw.
        /// </summary>
        public LCPredictPlaceResponse PlaceSuggestionList => JsonConvert.DeserializeObject<LCPredictPlaceResponse>(PredictPlaceResponseBody);

        [JsonProperty("requestException")]
        public LCPredictPlaceResponse RequestException { get; set; }

        [JsonProperty("description")]
        [JsonConverter(typeof(ObjectOrSkipConverter))]
        public LCPredictPlaceResponse Description { get; set; }

        [JsonProperty("errorCode")]
        [JsonConverter(typeof(ObjectOrSkipConverter))]
        public LCPredictPlaceResponse ErrorCode { get; set; }

        [JsonProperty("error")]
        public bool Error { get; set; }

        [JsonProperty("requestId")]
        public string RequestId { get; set; }

        [JsonProperty("responseMessage")]
        public string ResponseMessage { get; set; }

        [JsonProperty("responseCode")]
        public int ResponseCode { get; set; }

        /// <summary>
        /// Reads only. An object token is deserialized normally, while any other token, such as a
        /// string or number, is skipped and yields null.
        /// </summary>
        internal class ObjectOrSkipConverter : JsonConverter
        {
            public override bool CanWrite => false;

            public override bool CanConvert(System.Type objectType) => objectType == typeof(LCPredictPlaceResponse);

            public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
            {
                if (reader.TokenType != JsonToken.StartObject)
                {
                    // For an array, Skip advances past its end so the reader sits before the next
                    // property. For a single value it moves nothing, as that token is already the
                    // whole value.
                    reader.Skip();
                    return null;
                }
                return serializer.Deserialize(reader, objectType);
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                serializer.Serialize(writer, value);
            }
        }


    }

    public class LCPredictPlaceResponse
    {
        /// <summary>
        /// Null when the decoded payload has no predictions key.
        /// </summary>
        [JsonProperty("predictions")]
        public List<PredictPlace> PredictedPlaceResults { get; set; }
    }

    public class PredictPlace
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
        /// Main and secondary text appear both at the top level and nested under
        /// structured_formatting. Each set binds independently.
        /// </summary>
        [JsonProperty("structured_formatting")]
        public StructuredFormat StructeredFormat { get; set; }

        /// <summary>
        /// Tells Newtonsoft to build instances through this constructor, since the class has no
        /// parameterless one.
        /// </summary>
        [JsonConstructor]
        public PredictPlace(string description, string id, string placeId, string maintext, string secondarytext, StructuredFormat structeredFormat)
        {
            Description = description;
            ID = id;
            PlaceID = placeId;
            MainText = maintext;
            SecondaryText = secondarytext;
            StructeredFormat = structeredFormat;
        }

    }

    public class StructuredFormat
    {
        [JsonProperty("main_text")]
        public string MainText { get; set; }
        [JsonProperty("secondary_text")]
        public string SecondaryText { get; set; }
    }
}
