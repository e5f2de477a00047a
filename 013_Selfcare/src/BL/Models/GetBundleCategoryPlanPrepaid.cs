/*
 * Forwards the MSISDN, bundle attribute key and an optional offer type (null when omitted)
 * unchanged to GetBundleCategoryPlan.
 */
namespace Selfcare.BL.Models
{
    public class GetBundleCategoryPlanPrepaid : GetBundleCategoryPlan
    {
        public GetBundleCategoryPlanPrepaid(string msisdn, string bundleAttributeKey, string offerType = null) : base(msisdn, bundleAttributeKey,offerType)
        {

        }
    }
}
