namespace Selfcare.PCL.DigitalCRM
{
    /// <summary>
    /// A tab of the order tracking screen (SIM, my order) with its icons and selection state.
    /// </summary>
    public class DigitalFixedTabItem
    {
        public int Index { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Color { get; set; }
        public bool IsSelected { get; set; }
        public string SelectedIcon { get; set; }
        public string UnSelectedIcon { get; set; }
        public DigitalFixedTypeEnum DigitalFixedTypeEnum { get; set; }
    }
}
