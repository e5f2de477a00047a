/*
 * Carries the user id and msisdn used to check a loyalty program subscription.
 */
namespace Selfcare.BL.Models
{
    public class CheckLoyaltyProgramSubscription
    {
        public int userId { get; set; }
        public string msisdn { get; set; }

        public CheckLoyaltyProgramSubscription(int userId,string msisdn)
        {
            this.userId = userId;
            this.msisdn = msisdn;
        }
    }
}
