/*
 * Pairs a current price plan id with a list of GetFTTHBasePlanItem options. The caller's list
 * reference is stored, so later changes to it show through.
 */
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class GetFTTHBasePlanResponse
    {
        public int CurrentPricePlan { get; private set; }
        public List<GetFTTHBasePlanItem> FTTHBasePlanList { get; private set; }

        public GetFTTHBasePlanResponse(int currentPricePlan, List<GetFTTHBasePlanItem> ftthBasePlanList)
        {
            CurrentPricePlan = currentPricePlan;
            FTTHBasePlanList = ftthBasePlanList;
        }
    }
}
