/*
 * Request body for a random gift bundle. Its transaction ID, denomination and msisdn are fixed at
 * construction because the setters are private.
 */
using Selfcare.BL.EntityManager;

namespace Selfcare.PCL.Models
{
    public class RandomGiftBundleRequest
    {
        public string paymentTransactionId { get; private set; }
        public string denomination { get; private set; }
        public string msisdn { get; private set; }

        public RandomGiftBundleRequest(string TransactionId, string Denomination, string MSISDN)
        {
            this.paymentTransactionId = TransactionId;
            this.denomination = Denomination;
            this.msisdn = MSISDN;
        }
    }
}
