/*
 * Request to recharge a number with a voucher PIN under a given recharge option and tariff plan.
 */
namespace Selfcare.BL.Models
{
    public class RechargeCreditThroughVoucher
    {
        public string voucherPINCode { get; set; }
        public string msisdn { get; set; }
        public int rechargeOptionID { get; set; }

        public string tariffPlan { get; set; }
        public string countryCode { get; set; }


        /// <summary>
        /// The country code is optional; when it is omitted, countryCode stays null.
        /// </summary>
        public RechargeCreditThroughVoucher(string voucherPINCode, string msisdn, int rechargeOptionID, string tariffPlan, string CountryCode = null)
        {
            this.voucherPINCode = voucherPINCode;
            this.msisdn = msisdn;
            this.rechargeOptionID = rechargeOptionID;
            this.tariffPlan = tariffPlan;
            this.countryCode = CountryCode;
        }
    }
}
