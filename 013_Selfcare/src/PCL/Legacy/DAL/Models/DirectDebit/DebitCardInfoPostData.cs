/*
 * Request body identifying a line by MSISDN and account number.
 */
namespace Selfcare.PCL.Legacy.DAL.Models.DirectDebit
{
    public class DebitCardInfoPostData
    {
        public string msisdn { get; set; }
        public string accountNumber { get; set; }
    }
}
