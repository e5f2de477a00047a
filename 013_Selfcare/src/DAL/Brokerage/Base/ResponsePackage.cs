/*
 * Wraps a response body of type T with a status and an optional message, error code and
 * description. Newtonsoft.Json builds it through the JsonConstructor, and when it is serialized,
 * optional fields that are null are left out.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Brokerage.Base
{
    public class ResponsePackage<T>
    {
        public T data { get; private set; }
        public string status { get; private set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string message { get; private set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string errorCode { get; private set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string description { get; private set; }

        [JsonConstructor]
        public ResponsePackage(T data, string status, string message, string errorCode, string description)
        {
            this.data = data;
            this.status = status;
            this.message = message;
            this.description = description;
            this.errorCode = errorCode;
        }
    }
}
