/*
 * Reads a plans JSON array into CommunityPlans, using the same plan item type as the
 * available-communities responses.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20BasePreToPostCommunitiesResponse
    {
        [JsonProperty("plans")]
        public List<Matrixx20CommunityPlanItem> CommunityPlans { get; set; }
    }
}
