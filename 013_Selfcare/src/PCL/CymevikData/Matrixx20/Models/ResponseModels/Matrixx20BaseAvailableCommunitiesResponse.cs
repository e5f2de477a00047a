/*
 * Shared base for community responses: English and Arabic names, a service class id, a list of
 * plans, and a flag for whether those plans are shown.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20BaseAvailableCommunitiesResponse
    {
        [JsonProperty("communityNameAr")]
        public string CommunityNameAr { get; set; }

        [JsonProperty("communityNameEn")]
        public string CommunityNameEn { get; set; }

        [JsonProperty("communityPlans")]
        public List<Matrixx20CommunityPlanItem> CommunityPlans { get; set; }

        [JsonProperty("serviceClassId")]
        public int ServiceClassId { get; set; }

        /// <summary>
        /// This flag is separate from CommunityPlans, so a community can carry plans while still
        /// marking them as not shown.
        /// </summary>
        [JsonProperty("showCommunityPlans")]
        public bool ShowCommunityPlans { get; set; }
    }
}
