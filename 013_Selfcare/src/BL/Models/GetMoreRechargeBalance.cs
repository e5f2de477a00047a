/*
 * Wraps one publicly settable MSISDN for a recharge balance request.
 */
namespace Selfcare.BL.Models
{
    public class GetMoreRechargeBalance
    {
        public string msisdn { get; set; }

        public GetMoreRechargeBalance(string msisdn)
        {
            this.msisdn = msisdn;
        }
    }
}
