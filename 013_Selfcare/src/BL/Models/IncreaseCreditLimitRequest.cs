/*
 * Holds an MSISDN, a number of days and a civil ID for a credit limit increase, all read-only
 * after construction.
 */
namespace Selfcare.BL.Models
{
    public class IncreaseCreditLimitRequest
    {
        public string msisdn { get; private set; }
        public int numberOfDays { get; private set; }
        public string civilID { get; private set; }

        public IncreaseCreditLimitRequest(string msisdn, int numberofdays, string civilid)
        {
            this.msisdn = msisdn;
            this.numberOfDays = numberofdays;
            this.civilID = civilid;
        }
    }
}
