/*
 * Immutable picker entry for a recharge option type with Arabic and English texts, labelled by its
 * recharge type in the active language.
 */
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.Utils;

namespace Selfcare.BL.Models
{
    public class PrepaidRechargeOption : PickerItem
    {
        public string descriptionAR { get; private set; }
        public string descriptionEN { get; private set; }
        public int rechargeOptionID { get; private set; }
        public string rechargeTypeAR { get; private set; }
        public string rechargeTypeEN { get; private set; }

        /// <summary>
        /// Arabic shows rechargeTypeAR and every other language falls back to rechargeTypeEN; the
        /// description fields are not used for the label.
        /// </summary>
        public override string ItemName
        {
            get
            {
                if (Globals.ActiveLanguage != Language.ARABIC)
                    return rechargeTypeEN;

                return rechargeTypeAR;
            }
        }

        public PrepaidRechargeOption(
            string descriptionAR,
            string descriptionEN,
            int rechargeOptionID,
            string rechargeTypeAR,
            string rechargeTypeEN
            )
        {
            this.descriptionAR = descriptionAR;
            this.descriptionEN = descriptionEN;
            this.rechargeOptionID = rechargeOptionID;
            this.rechargeTypeAR = rechargeTypeAR;
            this.rechargeTypeEN = rechargeTypeEN;
        }
    }
}
