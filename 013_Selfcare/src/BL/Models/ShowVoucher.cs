/*
 * Wraps the MSISDN whose voucher is shown, fixed at construction.
 */
namespace Selfcare.BL.Models
{
    public class ShowVoucher
    {
        public string msisdn { get; private set; }

        public ShowVoucher(string msisdn)
        {
            this.msisdn = msisdn;
        }
    }
}
