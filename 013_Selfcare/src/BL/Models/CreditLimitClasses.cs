/*
 * Extends the base model, which receives the msisdn, with a user id and an account id sent as
 * userId and accountId.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
	public class CreditLimitClasses : BaseModel
	{
		[JsonProperty("userId")]
		public string UserId { get; set; }

		[JsonProperty("accountId")]
		public string AccountId { get; set; }

		public CreditLimitClasses(string msisdn, string accountId, string userId) : base(msisdn)
		{
			Msisdn = msisdn;
			UserId = userId;
			AccountId = accountId;
		}
	}
}
