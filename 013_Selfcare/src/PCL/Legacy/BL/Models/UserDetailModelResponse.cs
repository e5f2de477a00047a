/*
 * Holds a user's email, first name and last name. The private setters leave the constructor as the
 * only member that assigns them, and the JSON keys are emailId, firstName and lastName.
 */
using Newtonsoft.Json;
namespace Selfcare.PCL.Legacy.BL.Models
{
    public class UserDetailModelResponse
    {
        public UserDetailModelResponse(string emailId, string firstName, string lastName)
        {
            EmailId = emailId;
            FirstName = firstName;
            LastName = lastName;
        }

        [JsonProperty("emailId")]
        public string EmailId { get; private set; }

        [JsonProperty("firstName")]
        public string FirstName { get; private set; }

        [JsonProperty("lastName")]
        public string LastName { get; private set; }
    }
}
