namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// One tab of a tab bar: its position and its title.
    /// </summary>
    public class OoTabLayoutElement
    {
        public int Index { get; set; }
        public string Title { get; set; }
    }
}
