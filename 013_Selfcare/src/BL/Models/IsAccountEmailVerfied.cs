/*
 * Wraps a string user ID for an email verification check.
 */
namespace Selfcare.BL.Models
{
    public class IsAccountEmailVerfied
    {
        public string userId { get; set; }

        public IsAccountEmailVerfied(string userId)
        {
            this.userId = userId;
        }
    }
}
