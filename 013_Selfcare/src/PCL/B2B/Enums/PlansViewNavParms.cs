/*
 * Carries an EShopPlanType and an EShopPlanName, both from Selfcare.PCL.Helpers, for a plans view.
 */
using Selfcare.PCL.Helpers;

namespace Selfcare.PCL.B2B.Enums
{
    public class PlansViewNavParms
    {
        public EShopPlanType PlanType { get; set; }
        public EShopPlanName PlanName { get; set; }
    }
}
