namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// One stop of a seek bar that moves between fixed values.
    /// </summary>
    public class OoFixedValuesSeekbarElement
    {
    }
}
