/*
 * Adds no members, so it serializes exactly as Matrixx20GetBundleCategoryPlan does.
 */
namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20GetBundleCategoryPlanPostpaidRequest : Matrixx20GetBundleCategoryPlan
    {

    }
}
