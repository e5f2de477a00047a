/*
 * Gathers in one object everything a plans screen reads: credit, subscribed plans and add-ons,
 * prepaid digital plan details, prepaid plan data, postpaid mini-bill data, and whether a device
 * is active.
 */
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.PlanModels
{
    public class MyPlansDataModel
    {
        public double Credit { get; set; }

        public FastObservableCollection<Matrixx20SubscribedPlan> Plans { get; set; }

        public FastObservableCollection<OoTitleValueInfoElement> PrepaidDigitalPlanDetails { get; set; }

        public FastObservableCollection<Matrixx20SubscribedAddon> Addons { get; set; }

        public Matrixx20PrePaidPlan PrePaidPlan { get; set; }

        /// <summary>
        /// PostPaidMinibill and Minibill use two different types, and nothing here links them, so
        /// each must be filled on its own.
        /// </summary>
        public Matrixx20PostPaidMinibill PostPaidMinibill { get; set; }

        public Matrixx20MiniBillDetails Minibill { get; set; }

        public bool HasActiveDevice { get; set; }
    }

}
