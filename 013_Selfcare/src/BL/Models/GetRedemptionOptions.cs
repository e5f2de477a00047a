/*
 * Pairs a long user ID with an MSISDN for a redemption options lookup.
 */
namespace Selfcare.BL.Models
{
    public class GetRedemptionOptions
    {
        public long userId { get; set; }
        public string msisdn { get; set; }

        public GetRedemptionOptions(long userId, string msisdn)
        {
            this.userId = userId;
            this.msisdn = msisdn;
        }
    }
}
