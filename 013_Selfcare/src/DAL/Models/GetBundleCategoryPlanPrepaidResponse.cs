/*
 * Prepaid subtype that only forwards the plan name to the base constructor.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Selfcare.DAL.Models
{
	public class GetBundleCategoryPlanPrepaidResponse : GetBundleCategoryPlanResponse
    {
		public GetBundleCategoryPlanPrepaidResponse(string bundlePlanName) : base(bundlePlanName)
		{
		}
	}
}
