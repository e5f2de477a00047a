namespace Selfcare.Droid.CymevikWidgetsElements
{
    /// <summary>
    /// One page of a tabbed pager; the plan list screens gather them while setting their layout.
    /// </summary>
    public class OoTabPagerElement
    {
    }
}
