/*
 * Copies the transaction id, and the begin-payment result string stored as TransactionUrl, from a
 * payment-start response.
 */
using Selfcare.DAL.Models;

namespace Selfcare.Matrixx.BL
{
    public class PaymentTransaction
    {
        public int TransactionId { get; set; }
        public string TransactionUrl { get; set; }

        public PaymentTransaction(BeginPaymentTransactionResponse response)
        {
            TransactionId = response.transactionId;
            TransactionUrl = response.beginPaymentTransactionResult;
        }
    }
}
