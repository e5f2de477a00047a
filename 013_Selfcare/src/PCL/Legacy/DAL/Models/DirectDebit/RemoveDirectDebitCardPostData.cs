/*
 * Request body naming the direct debit entry to remove by its id, together with the MSISDN and
 * account number.
 */
namespace Selfcare.PCL.Legacy.DAL.Models.DirectDebit
{
    public class RemoveDirectDebitCardPostData
    {
        public string msisdn { get; set; }
        public string directDebitId { get; set; }

        public string accountNumber { get; set; }
    }
}
