namespace Selfcare.PCL.CymevikWidgetsElements.Base.Plan
{
    /// <summary>
    /// One allowance line of an offered plan: icon, value and unit, and the bonus on top.
    /// </summary>
    public class Matrixx20UnsubscribedPlanItem
    {
        public string IconId { get; set; }
        public string Value { get; set; }
        public string Unit { get; set; }
        public string BonusValue { get; set; }
        public string BonusUnit { get; set; }
    }
}
