/*
 * Read-only snapshot of one subscriber account: all eight values are passed to the constructor and
 * cannot change afterwards, because every setter is private.
 */
namespace Selfcare.DAL.Models
{
    public class AccountDetails
    {
        public string accountBalance { get; private set; }
        public string accountStatus { get; private set; }
        public string accountStatusDescription { get; private set; }
        /// <summary>
        /// The balance is kept as text and the two dates as long numbers, with no parsing or
        /// conversion here.
        /// </summary>
        public long disconnectionDate { get; private set; }
        public long expirationDate { get; private set; }
        public string msisdn { get; private set; }
        public string productFamily { get; private set; }
        public string tariffPlan { get; private set; }

        public AccountDetails(string accountBalance, string accountStatus, string accountStatusDescription, long disconnectionDate, long expirationDate, string msisdn, string productFamily, string tariffPlan)
        {
            this.accountBalance = accountBalance;
            this.accountStatus = accountStatus;
            this.accountStatusDescription = accountStatusDescription;
            this.disconnectionDate = disconnectionDate;
            this.expirationDate = expirationDate;
            this.msisdn = msisdn;
            this.productFamily = productFamily;
            this.tariffPlan = tariffPlan;
        }
    }
}
