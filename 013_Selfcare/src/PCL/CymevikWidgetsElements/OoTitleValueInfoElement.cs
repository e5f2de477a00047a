namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// A title/value row (for example a charge and its amount) with its colours and an optional
    /// button beside the value.
    /// </summary>
    public class OoTitleValueInfoElement
    {
        public string ValueInfoTitle { get; set; }
        public string ValueInfoDescription { get; set; }
        public string ValueInfoColor { get; set; }
        public string ValueInfoTitleColor { get; set; }
        public string ValueInfoDescriptionColor { get; set; }
        public string BackgroundColor { get; set; }
        public bool HasRoundCorners { get; set; }
        public bool HasVatText { get; set; }
        public OoTitleValueInfoButton Button { get; set; }
    }
}
