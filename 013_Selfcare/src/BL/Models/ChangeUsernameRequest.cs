/*
 * Carries the old and new username for a user as public fields.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class ChangeUsernameRequest
    {
        public long userId;
        public string oldUsername;
        public string newUsername;

        /// <summary>
        /// The id arrives as an int and widens to the long field without loss.
        /// </summary>
        public ChangeUsernameRequest(int userId, string oldUsername, string newUsername) {
            this.userId = userId;
            this.oldUsername = oldUsername;
            this.newUsername = newUsername;
        }
    }
}
