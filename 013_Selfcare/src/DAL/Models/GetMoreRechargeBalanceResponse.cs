/*
 * Immutable record of one extra recharge balance: amount, unit, expiry, name and recharge type
 * with its id. The values are stored exactly as received.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class GetMoreRechargeBalanceResponse
    {
        public double balance { get; private set; }
      
        public long expiryDate { get; private set; }
     
        public string name { get; private set; }
      
        public int rechargeTypeID { get; private set; }
        
        public string unit { get; private set; }
       
        public string rechargeType { get; private set; }

		public GetMoreRechargeBalanceResponse(double balance, long expiryDate, string name, int rechargeTypeID, string unit, string rechargeType)
		{
			this.balance = balance;
			this.expiryDate = expiryDate;
			this.name = name;
			this.rechargeTypeID = rechargeTypeID;
			this.unit = unit;
			this.rechargeType = rechargeType;
		}
	}
}
