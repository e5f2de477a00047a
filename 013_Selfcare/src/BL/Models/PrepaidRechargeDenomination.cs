/*
 * Immutable picker entry for one recharge amount. It holds Arabic and English text pairs and uses
 * the pair for the active language as its picker label.
 */
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.Utils;

namespace Selfcare.BL.Models
{
    public class PrepaidRechargeDenomination : PickerItem
    {
        public int denominationID { get; private set; }
        public float amount { get; private set; }
        public string extraAmountAr { get; private set; }
        public string extraAmountEn { get; private set; }
        public string nameAr { get; private set; }
        public string nameEn { get; private set; }
        public int rechargeOptionId { get; private set; }
        public string totalAmountAr { get; private set; }
        public string totalAmountEn { get; private set; }
        public string validityAr { get; private set; }
        public string validityEn { get; private set; }

        /// <summary>
        /// Joins name, extra amount and validity with " / " in the active language, and any
        /// language other than Arabic gets English. For example, "Ten", "+2" and "30 days" give
        /// "Ten / +2 / 30 days"; a null part becomes an empty segment.
        /// </summary>
        public override string ItemName
        {
            get
            {
                if (Globals.ActiveLanguage == Language.ARABIC)
                    return nameAr + " / " + extraAmountAr + " / " + validityAr;

                return nameEn + " / " + extraAmountEn + " / " + validityEn;
            }
        }

        /// <summary>
        /// Every setter is private, so all values come only from here; amount and rechargeOptionId
        /// are stored but play no part in ItemName.
        /// </summary>
        public PrepaidRechargeDenomination(
            int denominationID,
            float amount,
            string extraAmountAr,
            string extraAmountEn,
            string nameAr,
            string nameEn,
            int rechargeOptionId,
            string totalAmountAr,
            string totalAmountEn,
            string validityAr,
            string validityEn
            )
        {
            this.denominationID = denominationID;
            this.amount = amount;
            this.extraAmountAr = extraAmountAr;
            this.extraAmountEn = extraAmountEn;
            this.nameAr = nameAr;
            this.nameEn = nameEn;
            this.rechargeOptionId = rechargeOptionId;
            this.totalAmountAr = totalAmountAr;
            this.totalAmountEn = totalAmountEn;
            this.validityAr = validityAr;
            this.validityEn = validityEn;
        }
    }
}
