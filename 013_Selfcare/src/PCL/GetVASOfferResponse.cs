/*
 * Data shapes for VAS offers and the gift-card OTP flow: an offer response that groups services,
 * an OTP generation request, two OTP validation requests and the subscription result. Each request
 * takes every field as a constructor argument. The subscription result is read-only from outside
 * and is built by Newtonsoft.Json through its marked constructor.
 */
using System.Collections.Generic;

namespace Selfcare.PCL
{
	public class GetVASOfferResponse
	{
		/// <summary>
		/// groups and icons share the VASGroups element type; all four values are stored as passed,
		/// including null.
		/// </summary>
		public GetVASOfferResponse(string groupName, List<VASGroups> groups, List<VASGroups> icons, List<VASServices> vasServices)
		{
			this.groupName = groupName;
			this.groups = groups;
			this.icons = icons;
			this.vasServices = vasServices;
		}
		public string groupName { get; set; }
		public List<VASGroups> groups { get; set; }
		public List<VASGroups> icons { get; set; }
		public List<VASServices> vasServices { get; set; }
	}

	public class GiftCardGenerateOTPRequest
	{
		public GiftCardGenerateOTPRequest(string offerId, string msisdn)
		{
			this.offerId = offerId;
			this.msisdn = msisdn;
		}

		public string offerId { get; set; }
		public string msisdn { get; set; }
	}

    public class GiftCardSubscriptionResponse
    {
        public string message { get; private set; }

        public bool success { get; private set; }

        /// <summary>
        /// The setters are private, so Newtonsoft.Json fills message and success by matching JSON
        /// keys to these parameter names.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public GiftCardSubscriptionResponse(string message, bool success)
        {
            this.message = message;
            this.success = success;
        }
    }

    public class GiftCardValidateOTPRequest
	{
		/// <summary>
		/// giftName and giftId default to null, so a plain OTP validation leaves them unset.
		/// </summary>
		public GiftCardValidateOTPRequest(string offerId, string msisdn, string transactionAuthCode, Selfcare.PCL.Legacy.DAL.Models.SecurityLayer.Journey journey, string giftName = null,string giftId = null)
		{
			this.offerId = offerId;
			this.msisdn = msisdn;
			this.transactionAuthCode = transactionAuthCode;
			this.journey = journey;
			this.giftName = giftName;
			this.giftId = giftId;
		}

		public string offerId { get; set; }
		public string msisdn { get; set; }
		public string transactionAuthCode { get; set; }
		public Selfcare.PCL.Legacy.DAL.Models.SecurityLayer.Journey journey { get; set; }
		public string giftName { get; set; }
		public string giftId { get; set; }
	}

	/// <summary>
	/// Carries the same fields as GiftCardValidateOTPRequest, plus product and ecuser, which that
	/// request type does not have.
	/// </summary>
	public class GiftCardValidateOTPThroughCardRequest
	{
		public GiftCardValidateOTPThroughCardRequest(string offerId, string msisdn, string product, bool ecuser, string transactionAuthCode, Selfcare.PCL.Legacy.DAL.Models.SecurityLayer.Journey journey, string giftName = null, string giftId = null)
		{
			this.offerId = offerId;
			this.msisdn = msisdn;
			this.product = product;
			this.ecuser = ecuser;
			this.transactionAuthCode = transactionAuthCode;
			this.journey = journey;
			this.giftName = giftName;
			this.giftId = giftId;
		}

		public string offerId { get; set; }
		public string msisdn { get; set; }
		public string product { get; set; }
		public bool ecuser { get; set; }
		public string transactionAuthCode { get; set; }
		public Selfcare.PCL.Legacy.DAL.Models.SecurityLayer.Journey journey { get; set; }
		public string giftName { get; set; }
		public string giftId { get; set; }
	}
}
