/*
 * Request data that holds an msisdn and an account number as settable strings.
 */
namespace Selfcare.PCL
{
    public class CreditLimitAvailableRequest
    {
        public string msisdn { get; set; }
        public string accountNo { get; set; }
    }
}
