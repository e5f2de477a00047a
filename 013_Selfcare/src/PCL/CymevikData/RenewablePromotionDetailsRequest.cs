/*
 * Request body that sends one msisdn string, set by its constructor.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;

namespace Selfcare.PCL.CymevikData
{
    public class RenewablePromotionDetailsRequest
    {
        public string msisdn { get; set; }
        public RenewablePromotionDetailsRequest(string msisdn)
        {
            this.msisdn = msisdn;
        }
    }
}
