/*
 * Request carrying only the user id for a verification email.
 */
namespace Selfcare.BL.Models
{
    public class SendVerificationEmail
    {
        public string userId { get; set; }

        public SendVerificationEmail(string userId)
        {
            this.userId = userId;
        }
    }
}
