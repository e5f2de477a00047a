/*
 * One named prepaid plan quantity, holding a numeric value together with the unit it is measured
 * in.
 */
namespace Selfcare.PCL.CymevikData.Matrixx20.Models.PlanModels
{
    public class Matrixx20PrePaidPlanDetail
    {
        public string Name { get; set; }

        public double Value { get; set; }

        public string Unit { get; set; }
    }
}
