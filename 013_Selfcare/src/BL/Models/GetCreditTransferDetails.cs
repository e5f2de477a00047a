/*
 * Holds an int user ID, an account number and a string language ID for a credit transfer details
 * lookup.
 */
namespace Selfcare.BL.Models
{
    public class GetCreditTransferDetails
    {
        public int userID { get; set; }
        public string accountNumber { get; set; }
        public string languageID { get; set; }

        public GetCreditTransferDetails(int userID, string accountNumber, string languageID)
        {
            this.userID = userID;
            this.accountNumber = accountNumber;
            this.languageID = languageID;
        }

    }
}
