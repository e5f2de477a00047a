/*
 * Forwards the MSISDN and bundle attribute key to GetBundleCategoryPlan, always giving null as its
 * third constructor argument.
 */
namespace Selfcare.BL.Models
{
    public class GetBundleCategoryPlanPostpaid : GetBundleCategoryPlan
    {
        public GetBundleCategoryPlanPostpaid(string msisdn, string bundleAttributeKey) : base(msisdn, bundleAttributeKey,null) {

        }
    }
}
