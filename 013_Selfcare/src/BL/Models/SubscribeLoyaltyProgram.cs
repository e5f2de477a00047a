/*
 * Request enrolling a user's account and number in the loyalty program, with a flag for whether an
 * SMS is sent.
 */
namespace Selfcare.BL.Models
{
    public class SubscribeLoyaltyProgram
    {
        public int userId { get; set; }

        public string accountNumber { get; set; }

        public string msisdn { get; set; }

        public bool sendSMS { get; set; }

        public SubscribeLoyaltyProgram(int userId, string accountNumber, string msisdn, bool sendSMS)
        {
            this.userId = userId;
            this.accountNumber = accountNumber;
            this.msisdn = msisdn;
            this.sendSMS = sendSMS;
        }
    }
}
