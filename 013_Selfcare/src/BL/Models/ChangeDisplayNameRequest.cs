/*
 * Request body for changing a user's first and last name, also carrying the user id, email and
 * msisdn.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class ChangeDisplayNameRequest
    {
        [JsonProperty("userId")]
        public int UserId { get; private set; }
        [JsonProperty("emailID")]
        public string EmailId { get; private set; }
        [JsonProperty("firstName")]
        public string FirstName { get; private set; }
        [JsonProperty("lastName")]
        public string LastName { get; private set; }
        [JsonProperty("msisdn")]
        public string MSISDN { get; private set; }


        /// <summary>
        /// Values are fixed here and private setters keep them unchanged afterwards; the
        /// JsonProperty names, such as emailID with its capitals, set the serialized keys.
        /// </summary>
        public ChangeDisplayNameRequest(int userId, string emailId, string firstName,string lastName,string msisdn)
        {
            UserId = userId;
            EmailId = emailId;
            FirstName = firstName;
            LastName = lastName;
            MSISDN = msisdn;
        }
    }
}
