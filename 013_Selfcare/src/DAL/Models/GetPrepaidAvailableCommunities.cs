/*
 * Prepaid subtype of GetAvailableCommunities. Its constructor only forwards the community values
 * to the base class, with the same shape as the postpaid one.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.DAL.Models;

namespace Selfcare.DAL.Models
{
    public class GetPrepaidAvailableCommunities : GetAvailableCommunities
    {
        /// <summary>
        /// A separate static from the postpaid class's field of the same name; changing one does
        /// not change the other.
        /// </summary>
        public static int newShababiahClassId = -99;

        [JsonConstructor]
        public GetPrepaidAvailableCommunities(string communityNameAr, string communityNameEn, List<CommunityPlansItem> communityPlans, int serviceClassId, bool showCommunityPlans)
            : base(communityNameAr, communityNameEn, communityPlans, serviceClassId, showCommunityPlans)
        {
        }
    }
}
