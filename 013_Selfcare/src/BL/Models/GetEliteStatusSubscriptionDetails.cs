/*
 * Pairs a long user ID with an MSISDN for an elite status subscription lookup.
 */
namespace Selfcare.BL.Models
{
    public class GetEliteStatusSubscriptionDetails
    {
        public long userId { get; set; }
        public string msisdn { get; set; }

        public GetEliteStatusSubscriptionDetails(long userId, string msisdn)
        {
            this.userId = userId;
            this.msisdn = msisdn;
        }
    }
}
