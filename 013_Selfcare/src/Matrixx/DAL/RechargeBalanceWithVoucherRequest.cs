/*
 * Voucher recharge request holding the number, voucher PIN code and recharge option; the option
 * defaults to 1 when the caller leaves it out.
 */
namespace Selfcare.Matrixx.DAL
{
    public class RechargeBalanceWithVoucherRequest
    {
        public string Msisdn { get; set; }
        public string VoucherPINCode { get; set; }
        public int RechargeOptionID { get; set; }

        public RechargeBalanceWithVoucherRequest(string msisdn, string voucherCode, int rechargeOptionID = 1)
        {
            Msisdn = msisdn;
            VoucherPINCode = voucherCode;
            RechargeOptionID = rechargeOptionID;
        }
    }
}
