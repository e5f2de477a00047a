/*
 * Postpaid subtype of the bundle category plan response. Its constructor only passes the plan name
 * to the base, which copies it into both language names.
 */
namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetBundleCategoryPlanPostpaidResponse : Matrixx20GetBundleCategoryPlanResponse
    {
        public Matrixx20GetBundleCategoryPlanPostpaidResponse(string bundlePlanName) : base(bundlePlanName)
        {
        }
    }
}
