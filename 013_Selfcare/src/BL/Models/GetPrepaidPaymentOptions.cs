/*
 * Holds an MSISDN and a recharge segment stored as the enum name, so it is "MOBILE", "FIXED" or
 * "ALL" unless reset through the public setter.
 */
namespace Selfcare.BL.Models
{
    public class GetPrepaidPaymentOptions
    {
        public string msisdn { get; set; }
        public string rechargeSegmentType { get; set; }

        public enum RechargeSegmentType
        {
            MOBILE, FIXED, ALL
        }

        public GetPrepaidPaymentOptions(string msisdn, RechargeSegmentType rechargeSegmentType)
        {
            this.msisdn = msisdn;
            this.rechargeSegmentType = rechargeSegmentType.ToString();
        }
    }
}
