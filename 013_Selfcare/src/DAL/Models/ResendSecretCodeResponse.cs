/*
 * Outcome of resending a secret code.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class ResendSecretCodeResponse
    {
        public int responseCode { get; set; }
        public string responseMessage { get; set; }

        public ResendSecretCodeResponse() { }

        /// <summary>
        /// Json.NET matches the JSON keys status and message to these parameters and stores them in
        /// responseCode and responseMessage.
        /// </summary>
        [JsonConstructor]
        public ResendSecretCodeResponse(int status, string message)
        {
            this.responseCode = status;
            this.responseMessage = message;
        }
    }
}
