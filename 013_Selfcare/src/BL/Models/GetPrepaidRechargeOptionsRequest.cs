/*
 * Holds an MSISDN and a recharge segment name taken from Enum.RechargeSegmentType, a separate type
 * from the one nested in GetPrepaidPaymentOptions.
 */
using System;

namespace Selfcare.BL.Models
{
    public class GetPrepaidRechargeOptionsRequest
    {
        public string msisdn { get; set; }
        public string rechargeSegmentType { get; set; }

        public GetPrepaidRechargeOptionsRequest(string msisdn, Enum.RechargeSegmentType rechargeSegmentType)
        {
            this.msisdn = msisdn;
            this.rechargeSegmentType = rechargeSegmentType.ToString();
        }
    }
}
