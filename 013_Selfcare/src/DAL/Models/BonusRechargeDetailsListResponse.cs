/*
 * One bonus recharge entry with unit, description and percentage, all kept as strings exactly as
 * given; the setters are private, so only the constructor fills them.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class BonusRechargeDetailsListResponse
    {
        public string rechargeUnit { get; private set; }
        public string rechargeDesc { get; private set; }
        public string rechargePercentage { get; private set; }

        public BonusRechargeDetailsListResponse(string rechargeUnit, string rechargeDesc, string rechargePercentage)
        {
            this.rechargeUnit = rechargeUnit;
            this.rechargeDesc = rechargeDesc;
            this.rechargePercentage = rechargePercentage;
        }
    }
}
