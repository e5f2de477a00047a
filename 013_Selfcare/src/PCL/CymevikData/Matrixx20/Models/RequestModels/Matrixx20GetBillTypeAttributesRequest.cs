/*
 * Request body with one hierarchy node id string, written under hierarchyNodeId even when null.
 */
using Newtonsoft.Json;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20GetBillTypeAttributesRequest
    {
        [JsonProperty("hierarchyNodeId")]
        public string HierarchyNodeId { get; set; }
    }
}
