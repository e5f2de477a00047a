/*
 * Request pairing a voucher PIN with the number it applies to.
 */
namespace Selfcare.BL.Models
{
    public class ReserveBillPaymentVoucher
    {
        public string voucherPINCode { get; set; }
        public string msisdn { get; set; }

        public ReserveBillPaymentVoucher(string voucherPINCode, string msisdn)
        {
            this.voucherPINCode = voucherPINCode;
            this.msisdn = msisdn;
        }
    }
}
