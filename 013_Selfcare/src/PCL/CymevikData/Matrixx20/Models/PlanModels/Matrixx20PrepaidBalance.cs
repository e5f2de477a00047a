/*
 * A single prepaid balance entry that pairs a name and a unit with its numeric value.
 */
namespace Selfcare.PCL.CymevikData.Matrixx20.Models.PlanModels
{
    public class Matrixx20PrepaidBalance
    {
        public string Name { get; set; }

        public string Unit { get; set; }

        public double Value { get; set; }
    }
}
