using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// A shortcut on the entry page: its text, icon and the page it opens. The cached menu
    /// shortcuts are read into this type; scenario says where a shortcut shows (PRELOGIN,
    /// POSTLOGIN, BOTH).
    /// </summary>
    public class QuickActionElement
    {
        [JsonProperty("actionText")]
        public string ActionText { get; set; }
        [JsonProperty("actionIconId")]
        public string ActionIconId { get; set; }
        [JsonProperty("pageKey")]
        public string PageKey { get; set; }
        [JsonProperty("scenario")]
        public string scenario { get; set; }
    }
}
