/*
 * Request bodies for a VAS offer lookup and a gift-card details lookup, set entirely through their
 * constructors and serialized under their lower-case property names.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL
{
	public class GetVASOfferRequest
	{
		public GetVASOfferRequest(string type, string userId, string product, string benefitType = null)
		{
			this.type = type;
			this.userId = userId;
			this.product = product;
			this.benefitType = benefitType;
		}

		public string type { get; set; }
		public string userId { get; set; }
		public string product { get; set; }
		/// <summary>
		/// Left out of the JSON when null, which is the constructor default, so callers that omit
		/// benefitType send no such key.
		/// </summary>
		[JsonProperty("benefitType", NullValueHandling = NullValueHandling.Ignore)]
		public string benefitType { get; set; }
	}

	public class GetGiftCardDetailsRequest
	{
		public GetGiftCardDetailsRequest(string msisdn, long groupId)
		{
			this.msisdn = msisdn;
			this.groupId = groupId;
		}

		public string msisdn { get; set; }
		public long groupId { get; set; }
	}
}
