/*
 * Immutable prepaid recharge option: an id and its type and description in both languages. It is a
 * smaller shape than the extra recharge option, with no segment type and no denominations.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class GetPrepaidRechargeOptionsResponse
    {
        public string descriptionAR { get; private set; }
       
        public string descriptionEN { get; private set; }
       
        public int rechargeOptionID { get; private set; }
       
        public string rechargeTypeAR { get; private set; }
       
        public string rechargeTypeEN { get; private set; }

        public GetPrepaidRechargeOptionsResponse(string descriptionAR, string descriptionEN,
            int rechargeOptionID, string rechargeTypeAR, string rechargeTypeEN)
        {
            this.descriptionAR = descriptionAR;
            this.descriptionEN = descriptionEN;
            this.rechargeOptionID = rechargeOptionID;
            this.rechargeTypeAR = rechargeTypeAR;
            this.rechargeTypeEN = rechargeTypeEN;
        }
    }
}
