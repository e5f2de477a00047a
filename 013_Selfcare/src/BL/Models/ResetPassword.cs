/*
 * Immutable request carrying a user name and a number, both set only by the constructor.
 */
namespace Selfcare.BL.Models
{
    public class ResetPassword
    {
        public string userName { get; private set; }
        public string msisdn { get; private set; }

        public ResetPassword(string userName, string msisdn)
        {
            this.userName = userName;
            this.msisdn = msisdn;
        }
    }
}
