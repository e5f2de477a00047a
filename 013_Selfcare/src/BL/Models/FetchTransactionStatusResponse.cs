/*
 * Defines two plain containers. One pairs a user id with a transaction id, and the other holds
 * status, card type and message text; each takes all of its values through its constructor, in the
 * order listed.
 */
namespace Selfcare.BL.Models
{
    public class TransactionStatusRequest
    {
        public int userId { get; set; }
        public int transactionId { get; set; }

        /// <summary>
        /// The parameter userid differs from the property only by case, so it needs no this.
        /// qualifier. transactionId shares the property's exact name and therefore needs this.
        /// </summary>
        public TransactionStatusRequest ( int userid, int transactionId )
        {
            userId = userid;
            this.transactionId = transactionId;
        }
    }

    public class FetchTransactionStatusResponse
    {
        public string status { get; set; }
        public string cardType { get; set; }
        public string message { get; set; }

        public FetchTransactionStatusResponse ( string Status, string CardType, string Message )
        {
            status = Status;
            cardType = CardType;
            message = Message;
        }
    }
}
