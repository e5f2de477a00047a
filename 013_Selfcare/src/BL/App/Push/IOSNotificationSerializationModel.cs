/*
 * Json.NET model for an iOS push payload: the aps alert's title and body map to typed properties,
 * while any other keys, inside aps or at the top level, are kept in the JsonExtensionData
 * dictionaries rather than dropped.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Selfcare.BL.App.Push
{
    public class IOSNotificationSerializationModel
    {
        public class APSData
        {
            public class AlertData
            {
                [JsonProperty("title")]
                public string Title { get; set; }

                [JsonProperty("body")]
                public string Body { get; set; }
            }

            public AlertData alert { get; set; }

            [JsonExtensionData]
            public IDictionary<string, JToken> Extras;
        }

        public APSData aps { get; set; }

        [JsonExtensionData]
        public IDictionary<string, JToken> Payload;
    }
}
