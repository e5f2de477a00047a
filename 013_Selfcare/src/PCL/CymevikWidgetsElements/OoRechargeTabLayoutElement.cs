namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// A recharge tab; FilterType is the recharge type the tab shows, IconName its icon.
    /// </summary>
    public class OoRechargeTabLayoutElement : OoTabLayoutElement
    {
        public Matrixx20RechargeTypeEnum FilterType { get; set; }
        public string IconName { get; set; }
    }
}
