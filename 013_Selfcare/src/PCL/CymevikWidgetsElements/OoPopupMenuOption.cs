namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// One entry of a popup menu.
    /// </summary>
    public class OoPopupMenuOption
    {
        public string Name { get; set; }
    }
}
