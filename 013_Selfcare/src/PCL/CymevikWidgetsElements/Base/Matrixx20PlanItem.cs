/*
 * Plain plan entry that pairs an icon id and a unit label with a float amount.
 */
namespace Selfcare.PCL.CymevikWidgetsElements.Base
{
    public class Matrixx20PlanItem
    {
        public string IconId { get; set; }
        public string Unit { get; set; }
        public float Value { get; set; }

        public Matrixx20PlanItem()
        {
        }
    }
}
