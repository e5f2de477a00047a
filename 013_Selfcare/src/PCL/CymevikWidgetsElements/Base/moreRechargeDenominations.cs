/*
 * Single recharge denomination whose lower-case properties mirror incoming data. The owning
 * Matrixx20RechargeItem constructor stamps RechargeDenominationsTypeEnum. The text and image
 * getters then branch on that type, so they only give type-specific results after the denomination
 * has been added to an item.
 */
using System.Collections.Generic;
using Selfcare.PCL.Helpers;
using Selfcare.Utils;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;

namespace Selfcare.PCL.CymevikWidgetsElements.Base
{
    public class moreRechargeDenominations
    {   

		public double amount { get; set; }
		public long denominationId { get; set; }
		public string extraAmount { get; set; }
		public string name { get; set; }
		public long rechargeOptionId { get; set; }
		public string totalAmount { get; set; }
		public string validity { get; set; }
        public string upSellText { get; set; }



        public bool isPopular { get; set; }
        public bool isBonus { get; set; }



        /// <summary>
        /// Until the owning item sets it, this holds the enum's default zero value.
        /// </summary>
        public Matrixx20RechargeTypeEnum RechargeDenominationsTypeEnum { get; set; }
        public string RechargeAmountText { get; set; }
        public string ValidityText { get; set; }
        public string RechargeAmountAndExtraAmount { get; set; }



        public List<VoucherCountryItem> country { get; set; }
        public string icon { get; set; }

        public string RechargeAmountAndExtraAmountText
        {
            get
            {
                // A null extraAmount matches neither test and falls through. The amount is turned
                // into text in the current culture.
                if((extraAmount == "N/A") || (extraAmount == ""))
                {
                    return "OMR " + amount;
                }
                if(RechargeDenominationsTypeEnum == Matrixx20RechargeTypeEnum.MoreInternet)
                {
                    return extraAmount;
                }
                // Amount 5 with extra "bonus" gives "OMR 5 + bonus"; for MoreInternet only the
                // extra text is returned.
                return "OMR " + amount + " + " + extraAmount;
            }
        }

        public string RechargeAmountAndExtraAmountWithPipe
        {
            get
            {
                if (RechargeDenominationsTypeEnum == Matrixx20RechargeTypeEnum.MoreInternet)
                {
                    return RechargeAmountAndExtraAmount;
                }
                // RechargeAmountAndExtraAmount is set from outside. With "text" and amount 5, the
                // result is "text|5".
                return RechargeAmountAndExtraAmount + "|" + amount;
            }
        }

        public string RechargeImageName
        {
            get
            {
                // Nojoom uses the same image as MoreInternet, and any other type gets the warning
                // image.
                switch (RechargeDenominationsTypeEnum)
                {
                    case Matrixx20RechargeTypeEnum.MoreInternet:
                        return PclImages.Recharge.RechargeMoreDataSmall;
                    case Matrixx20RechargeTypeEnum.MoreInternational:
                        return PclImages.Recharge.RechargeMoreInternationalSmall;
                    case Matrixx20RechargeTypeEnum.MoreCredit:
                        return PclImages.Recharge.RechargeMoreCreditSmall;
                    case Matrixx20RechargeTypeEnum.Nojoom:
                        return PclImages.Recharge.RechargeMoreDataSmall;
                    default:
                        return PclImages.Recharge.RechargeWarning;
                }
            }
        }

        public string RechargeTextColor
        {
            get
            {
                return "#221E20";
            }
        }

    }
}
