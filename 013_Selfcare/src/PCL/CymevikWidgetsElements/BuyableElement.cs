namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// Something with a name and a cost that can be paid for.
    /// </summary>
    public class BuyableElement
    {
        public string Name { get; set; }
        public double Cost { get; set; }
        public string DisplayCost => Selfcare.Utils.GeneralUtils.RoundDoubleNoZerosToString(Cost);
    }
}
