/*
 * Result of starting a payment: a result text and the transaction id, set through the constructor
 * and changeable afterwards.
 */
namespace Selfcare.DAL.Models
{
    public class BeginPaymentTransactionResponse
    {
        public string beginPaymentTransactionResult { get; set; }
        public int transactionId { get; set; }

        public BeginPaymentTransactionResponse(string beginPaymentTransactionResult, int transactionId)
        {
            this.beginPaymentTransactionResult = beginPaymentTransactionResult;
            this.transactionId = transactionId;
        }
    }
}
