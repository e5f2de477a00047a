/*
 * Holds Arabic and English community names, a list of CommunityPlansItem entries, a service class
 * id and a flag for showing the plans. Setters are protected, so values come from the constructor
 * or from a derived class.
 */
using System.Collections.Generic;
using Selfcare.DAL.Base;

namespace Selfcare.DAL.Models
{
    public class GetAvailableCommunities
    {
        public string communityNameAr { get; protected set; }
        public string communityNameEn { get; protected set; }
        public List<CommunityPlansItem> communityPlans { get; protected set; }
        public int serviceClassId { get; protected set; }
        public bool showCommunityPlans { get; protected set; }

        public GetAvailableCommunities
            (string communityNameAr,
            string communityNameEn,
            List<CommunityPlansItem> communityPlans,
            int serviceClassId,
            bool showCommunityPlans)
        {
            this.communityNameAr = communityNameAr;
            this.communityNameEn = communityNameEn;
            // The caller's list reference is stored, not copied, so later changes to that list
            // show through here.
            this.communityPlans = communityPlans;
            this.serviceClassId = serviceClassId;
            this.showCommunityPlans = showCommunityPlans;
        }
    }
}
