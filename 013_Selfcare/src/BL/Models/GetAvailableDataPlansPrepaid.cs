/*
 * Pairs a prepaid MSISDN with a bundle attribute key; both stay publicly settable after the
 * constructor assigns them.
 */
namespace Selfcare.BL.Models
{
    public class GetAvailableDataPlansPrepaid
    {
        public string msisdn { get; set; }
        public string BundleAttributeKey { get; set; }

        public GetAvailableDataPlansPrepaid(string msisdn,string BundleAttributeKey)
        {
            this.msisdn = msisdn;
            this.BundleAttributeKey = BundleAttributeKey;
        }
    }
}
