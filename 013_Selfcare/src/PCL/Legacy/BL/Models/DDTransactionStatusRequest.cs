/*
 * Request body for a transaction status lookup; the constructor copies the MSISDN, transaction id
 * and language id into its lowercase properties, in that order.
 */
using Selfcare.BL.Models;

namespace Selfcare.PCL.Legacy.BL.Models
{
    public class DDTransactionStatusRequest
    {
        public string msisdn { get; set; }
        public string transactionID { get; set; }
        public string languageID { get; set; }

        public DDTransactionStatusRequest(string _msisdn, string _transactionId, string _languageId)
        {
            msisdn = _msisdn;
            transactionID = _transactionId;
            languageID = _languageId;
        }
    }
}
