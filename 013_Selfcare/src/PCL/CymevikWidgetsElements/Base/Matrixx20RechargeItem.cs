/*
 * Recharge option that groups its denominations. The constructor stores the fields and then writes
 * this option's type onto every denomination, so each one can choose its own text and image from
 * that type.
 */
using System.Collections.Generic;
namespace Selfcare.PCL.CymevikWidgetsElements.Base
{
    public class Matrixx20RechargeItem 
    {
		public string description { get; set; }
		public long rechargeOptionID { get; set; }
		public string rechargeSegmentType { get; set; }
		public string rechargeType { get; set; }
        public List<moreRechargeDenominations> moreRechargeDenominations { get; set; }

        public Matrixx20RechargeTypeEnum RechargeTypeEnum {
            get {
                // The numeric option id is cast straight to the enum, so an id of 2 becomes the
                // member whose value is 2. An id with no named member gives an unnamed enum value.
                return ((Matrixx20RechargeTypeEnum)rechargeOptionID);
            }
        }


        public Matrixx20RechargeItem(string description, long rechargeOptionID, string rechargeSegmentType, string rechargeType, List<moreRechargeDenominations> moreRechargeDenominations)
        {
            this.description = description;
            this.rechargeOptionID = rechargeOptionID;
            this.rechargeSegmentType = rechargeSegmentType;
            this.rechargeType = rechargeType;
            this.moreRechargeDenominations = moreRechargeDenominations;


            // The denomination list must not be null, because ForEach on a null list throws.
            this.moreRechargeDenominations.ForEach(item =>
            {
                item.RechargeDenominationsTypeEnum = RechargeTypeEnum;
            });
        }

    }
}
