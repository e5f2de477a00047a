/*
 * Bundles a voucher PIN code, msisdn, refill type and country code; the lowercase property names
 * serve as the field names.
 */
namespace Selfcare.BL.Models.DigitalCRM
{
    public class DigitalRechargeCreditThroughVoucher
    {
        public string voucherPINCode { get; set; }
        public string msisdn { get; set; }
        public string refillType { get; set; }
        public string countryCode { get; set; }
        /// <summary>
        /// countryCode is an empty string when omitted; it is null only if null is passed
        /// explicitly.
        /// </summary>
        public DigitalRechargeCreditThroughVoucher(string VoucherPINCode, string Msisdn, string RefillType, string CountryCode = "")
        {
            voucherPINCode = VoucherPINCode;
            msisdn = Msisdn;
            refillType = RefillType;
            countryCode = CountryCode;
        }
    }
}
