/*
 * A named file for request bodies; Json.NET writes the Content byte array as a base64 string.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class Attachment
    {
        [JsonProperty("content")]
        public byte[] Content { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
