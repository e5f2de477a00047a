/*
 * Postpaid subtype that inherits everything from Matrixx20GetBundleCategoryPlan and adds nothing.
 */
namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetBundleCategoryPlanPostpaid : Matrixx20GetBundleCategoryPlan
    {

    }
}
