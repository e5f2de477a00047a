namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// One usage bar of the plan screen.
    /// </summary>
    public class OoProgressBarElement
    {
    }
}
