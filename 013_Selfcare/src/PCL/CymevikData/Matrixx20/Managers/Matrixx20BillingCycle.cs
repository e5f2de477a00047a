using Selfcare.PCL.CymevikWidgetsElements.Enums;

namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    /// <summary>
    /// A day of the month a bill cycle may start on, with its display text and state.
    /// </summary>
    public class Matrixx20BillingCycle
    {
        public int Day { get; set; }
        public string DayDisplay { get; set; }
        public CreditLimitAndBillingStatus Status { get; set; }
    }
}
