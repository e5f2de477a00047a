/*
 * Base class for plan detail info types: subclasses supply the subscription type, and callers set
 * the local, roaming and add-on detail fields. HasRoamingPlan is true only when roaming details
 * exist and contain at least one data bundle.
 */
using Selfcare.BL.Enum;

namespace Selfcare.BL.App
{
    public abstract class DataPlanBaseInfo : IPlanDetailsInfo
    {
        public abstract SubscriptionType SubscriptionType { get; }
        public DataplanDetailsObject LocalPlanDetails;
        public DataplanDetailsObject RoamingPlanDetails;
        public DataplanDetailsObject AddOnsPlanDetails;

        public bool HasRoamingPlan
        {
            get
            {
                if (RoamingPlanDetails == null) { return false; }
                if (RoamingPlanDetails.DataBundles == null) { return false; }

                return RoamingPlanDetails.DataBundles.Count > 0;
            }
        }
    }
}
