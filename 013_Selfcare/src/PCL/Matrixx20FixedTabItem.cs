namespace Selfcare.PCL
{
    /// <summary>
    /// A technology tab (4G, 5G, fibre) of the fixed-line plans, with the service available at the chosen address.
    /// </summary>
    public class Matrixx20FixedTabItem
    {
        public string Name { get; set; }
        public int Order { get; set; }
        public string orderType { get; set; }
        public Matrixx20FixedTypeEnum Matrixx20FixedTypeEnum { get; set; }
        public string SelectedIcon { get; set; }
        public string UnSelectedIcon { get; set; }
        public AvailableService AvailableService { get; set; }
    }
}
