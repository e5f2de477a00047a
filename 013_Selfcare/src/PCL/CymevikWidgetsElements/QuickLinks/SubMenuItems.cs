using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikWidgetsElements.QuickLinks
{
    /// <summary>
    /// An entry of a quick link's sub-menu.
    /// </summary>
    public class SubMenuItems
    {
    }
}
