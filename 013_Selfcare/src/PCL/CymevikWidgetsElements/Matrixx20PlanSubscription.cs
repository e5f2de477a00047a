using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.CymevikWidgetsElements.Enums;

namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// A plan choice on its way to checkout: the plan with the contract period picked, or the catalogue plan (with its specification) chosen after sales; OrderId is the order it amends.
    /// </summary>
    public class Matrixx20PlanSubscription
    {
        public string Title { get; set; }
        public bool IsSelected { get; set; }
        public PlanSubscriptionPeriodEnum Period { get; set; }
        public Matrixx20UnsubscribedPlan Plan { get; set; }
        public OBPlanDetails SelectedPlan { get; set; }
        public PlanSpecification SelectedPlanSpecification { get; set; }
        public string OrderId { get; set; }
    }
}
