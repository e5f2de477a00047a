/*
 * Request pairing a user id with a new email address, both fixed at construction and serialized as
 * userId and email.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class ChangeEmailRequest
    {
        [JsonProperty("userId")]
        public int UserId { get; private set; }
        [JsonProperty("email")]
        public string Email { get; private set; }

        public ChangeEmailRequest(int userId, string email)
        {
            UserId = userId;
            Email = email;
        }
    }
}
