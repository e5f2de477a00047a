/*
 * Request to subscribe to a VAS offer. Only offerId is required; amount and planType default to
 * empty strings, and giftName and giftId default to null.
 */
namespace Selfcare.PCL
{
	public class VASSubscriptionRequest
	{
		public VASSubscriptionRequest(string offerId, string amount = "", string planType = "", string giftName = null, string giftId = null)
		{
			this.offerId = offerId;
			this.amount = amount;
			this.planType = planType;
			this.giftName = giftName;
			this.giftId = giftId;
		}

		public string offerId { get; set; }
		public string amount { get; set; }
		public string planType {get;set;}
		public string giftName { get; set; }
		public string giftId { get; set; }
	}
}
