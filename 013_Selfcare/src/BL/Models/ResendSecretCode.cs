/*
 * Request pairing a number with a user id; the empty constructor leaves them at null and 0.
 */
namespace Selfcare.BL.Models
{
    public class ResendSecretCode
    {
        public string msisdn { get; set; }
        public int userId { get; set; }

        public ResendSecretCode(string msisdn, int userId)
        {
            this.msisdn = msisdn;
            this.userId = userId;
        }

        public ResendSecretCode()
        {

        }
    }
}
