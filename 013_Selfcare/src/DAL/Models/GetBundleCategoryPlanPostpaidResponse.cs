/*
 * Postpaid subtype that only forwards the plan name to the base constructor.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Selfcare.DAL.Models
{
	public class GetBundleCategoryPlanPostpaidResponse : GetBundleCategoryPlanResponse
    {
		public GetBundleCategoryPlanPostpaidResponse(string bundlePlanName) : base(bundlePlanName)
		{
		}
	}
}
