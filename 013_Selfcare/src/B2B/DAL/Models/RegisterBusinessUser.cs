/*
 * Request body for B2BServiceBroker.PerformUserRegistration. Json.NET writes each property under
 * its camelCase JsonProperty name.
 */
using Newtonsoft.Json;


namespace Selfcare.B2B.DAL.Models
{
    public class RegisterBusinessUser
    {
        /// <summary>
        /// JsonIgnore keeps Title on the object but out of the serialized JSON, so the server never
        /// receives it.
        /// </summary>
        [JsonIgnore]
        public string Title { get; set; }
        [JsonProperty("firstName")]
        public string FirstName { get; set; }
        [JsonProperty("lastName")]
        public string LastName { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        [JsonProperty("mobileNumber")]
        public string MobileNumber { get; set; }
        [JsonProperty("password")]
        public string Password { get; set; }
        [JsonProperty("language")]
        public string Language { get; set; }
        [JsonProperty("customerType")]
        public string CustomerType { get; set; }
        /// <summary>
        /// A long, so it is written as a JSON number, not a string.
        /// </summary>
        [JsonProperty("creationDate")]
        public long CreationDate { get; set; }
    }
}
