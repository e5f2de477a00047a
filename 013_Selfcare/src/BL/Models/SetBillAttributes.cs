/*
 * Request setting bill options for an account and number: whether the bill is electronic and which
 * email address it uses.
 */
namespace Selfcare.BL.Models
{
    public class SetBillAttributes
    {
        public string accountNumber { get; set; }

        public bool eBill { get; set; }

        public string emailAddress { get; set; }

        public string msisdn { get; set; }

        public SetBillAttributes(string accountNumber, bool eBill, string emailAddress, string msisdn)
        {
            this.accountNumber = accountNumber;
            this.eBill = eBill;
            this.emailAddress = emailAddress;
            this.msisdn = msisdn;
        }
    }
}
