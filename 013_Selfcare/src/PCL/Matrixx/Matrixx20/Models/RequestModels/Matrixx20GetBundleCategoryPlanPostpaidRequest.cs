/*
 * Adds nothing to Matrixx20GetBundleCategoryPlan; it gives the postpaid call its own type with the
 * same three JSON fields.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData.Matrixx20.Models;

namespace Selfcare.PCL.Matrixx.Matrixx20.Models.RequestModels
{
    public class Matrixx20GetBundleCategoryPlanPostpaidRequest : Matrixx20GetBundleCategoryPlan
    {
        
    }
}
