/*
 * Bundles a user ID, civil ID and MSISDN for a PUK enquiry; each is set once by the constructor.
 */
namespace Selfcare.BL.Models
{
    public class EnquirePUK
    {
        public long userId { get; private set; }
        public string civilId { get; private set; }
        public string msisdn { get; private set; }

        public EnquirePUK(long userId, string civilId,string msisdn)
        {
            this.userId = userId;
            this.civilId = civilId;
            this.msisdn = msisdn;
        }

    }
}
