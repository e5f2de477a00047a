/*
 * Holds the source and destination numbers, product, OTP and optional sender message for an
 * international credit transfer.
 */
namespace Selfcare.BL.Models
{
    public class InternationalCreditTransferRequest
    {
        public string destinationMsisdn { get; private set; }
        public string msisdn { get; private set; }
        public string product { get; private set; }
        public string otp { get; private set; }
        public string senderText { get; private set; }
        /// <summary>
        /// Stays "no" unless the constructor receives a non-empty message.
        /// </summary>
        public string senderSms { get; private set; } = "no";

        public InternationalCreditTransferRequest(string destinationMsisdn, string msisdn, string product, string otp, string shortMessage)
        {
            this.destinationMsisdn = destinationMsisdn;
            this.msisdn = msisdn;
            this.product = product;
            this.otp = otp;
            // For example "Hi" gives senderSms "yes" and senderText "Hi"; null gives "no" and
            // null, since both branches copy the message.
            if (!string.IsNullOrEmpty(shortMessage))
            {
                this.senderSms = "yes";
                this.senderText = shortMessage;
            }
            else
            {
                this.senderText = shortMessage;
            }

        }

    }
}
