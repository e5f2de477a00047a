namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// An add-ons tab; FilterType is the kind of add-on the tab lists.
    /// </summary>
    public class OoAddonsTabLayoutElement : OoTabLayoutElement
    {
        public Matrixx20AddonTypeEnum FilterType { get; set; }
    }
}
