using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikWidgetsElements.QuickLinks
{
    /// <summary>
    /// A quick link of the More screen; one with sub-menu items opens a sub-menu.
    /// </summary>
    public class QuickLinkResponse
    {
        [JsonProperty("subMenuItems")]
        public List<SubMenuItems> SubMenuItems { get; set; }
    }
}
