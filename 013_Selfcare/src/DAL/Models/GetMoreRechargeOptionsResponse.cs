/*
 * Models one extra recharge option: text in both languages, its id, its segment and recharge type,
 * and the denominations offered under it. Json.NET builds it through the marked constructor, which
 * also fills the nested GetMoreRechargeDenominationsResponse list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class GetMoreRechargeOptionsResponse
    {

        public string descriptionAR { get; private set; }
      
        public string descriptionEN { get; private set; }
       
        public int rechargeOptionID { get; private set; }
       
        public string rechargeSegmentType { get; private set; }
        
        public string rechargeTypeAR { get; private set; }
        
        public string rechargeTypeEN { get; private set; }

        /// <summary>
        /// Stays null when the JSON has no moreRechargeDenominations key, so callers must handle
        /// null as well as an empty list.
        /// </summary>
        public List<GetMoreRechargeDenominationsResponse> moreRechargeDenominations{ get; private set; }

        [JsonConstructor]
        public GetMoreRechargeOptionsResponse(string descriptionAR, string descriptionEN, 
            int rechargeOptionID, string rechargeSegmentType, string rechargeTypeAR, 
            string rechargeTypeEN, List<GetMoreRechargeDenominationsResponse> moreRechargeDenominations)
		{
            this.descriptionAR = descriptionAR;
            this.descriptionEN = descriptionEN;
            this.rechargeOptionID = rechargeOptionID;
            this.rechargeSegmentType = rechargeSegmentType;
            this.rechargeTypeAR = rechargeTypeAR;
            this.rechargeTypeEN = rechargeTypeEN;
            this.moreRechargeDenominations = moreRechargeDenominations;
		}
    }
}
