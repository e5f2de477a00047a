/*
 * Request pairing a user id with the old and new password; all three are set once in the
 * constructor and sent under camel-case JSON names.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class ChangePassword
    {
        [JsonProperty("userId")]
        public int UserId { get; private set; }
        [JsonProperty("oldPassword")]
        public string OldPassword { get; private set; }
        [JsonProperty("newPassword")]
        public string NewPassword { get; private set; }


        public ChangePassword(int userId, string oldPassword, string newPassword)
        {
            UserId = userId;
            OldPassword = oldPassword;
            NewPassword = newPassword;
        }
    }
}
