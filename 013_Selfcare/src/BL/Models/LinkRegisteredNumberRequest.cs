/*
 * Pairs an int user ID with the MSISDN to link to that user.
 */
namespace Selfcare.BL.Models
{
    public class LinkRegisteredNumberRequest
    {
        public int userId { get; set; }
        public string msisdn { get; set; }

        public LinkRegisteredNumberRequest(int userId, string msisdn)
        {
            this.userId = userId;
            this.msisdn = msisdn;
        }
    }
}
