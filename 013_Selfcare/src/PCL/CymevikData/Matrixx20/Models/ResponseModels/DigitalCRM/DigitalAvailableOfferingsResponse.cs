/*
 * One community grouping of offerings, read with Newtonsoft.Json. It holds Arabic and English
 * names, the plan entries, a service class id and a flag for showing the plans.
 */
using System.Collections.Generic;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.DigitalCRM;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.DigitalCRM
{
    public class DigitalAvailableOfferingsResponse
    {
        [Newtonsoft.Json.JsonProperty("communityNameAr")]
        public string CommunityNameAr { get; set; }

        [Newtonsoft.Json.JsonProperty("communityNameEn")]
        public string CommunityNameEn { get; set; }

        /// <summary>
        /// This stays null if the key is absent.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("communityPlans")]
        public List<Matrixx20GetBundleCategoryPlanResponse> CommunityPlans { get; set; }

        [Newtonsoft.Json.JsonProperty("serviceClassId")]
        public int ServiceClassId { get; set; }

        [Newtonsoft.Json.JsonProperty("showCommunityPlans")]
        public bool ShowCommunityPlans { get; set; }
    }
}
