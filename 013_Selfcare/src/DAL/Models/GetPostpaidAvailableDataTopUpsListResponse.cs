/*
 * Represents one postpaid data top-up offer and exposes it through the postpaid data offer and
 * terms interfaces. Name, Price and _TermsAndConditions read the raw fields, and Type is always
 * DataTopUp. The auto-renew and switch flags come from JSON only, outside the constructor.
 */
using System;
using Newtonsoft.Json;
using Selfcare.PCL.BL;
using Selfcare.BL.App;

namespace Selfcare.DAL.Models
{
	public class GetPostpaidAvailableDataTopUpsListResponse : IPostpaidDataOffer, IDataPlanTermsAndConditions
	{
		public double otcCharge { get; private set; }

		public string topUpName { get; private set; }

		public int topUpProductID { get; private set; }

		public int topUpTariffID { get; private set; }

		public string termsAndConditions { get; set; }

		/// <summary>
		/// Nullable, so JSON without this key leaves it null instead of false.
		/// </summary>
		[JsonProperty("isAutoRenew")]
		public bool? IsAutoRenew { get; set; }

		/// <summary>
		/// Mapped from the "switchAllowed" key; it stays null when that key is absent.
		/// </summary>
		[JsonProperty("switchAllowed")]
		public bool? IsSwitchAllow { get; set; }

		public string Name => topUpName;

		public PostpaidDataOfferType Type => PostpaidDataOfferType.DataTopUp;

		public double Price => otcCharge;

		public string _TermsAndConditions => termsAndConditions;

        /// <summary>
        /// Is false when IsAutoRenew is null; otherwise the result comes from IsAutoRenew.
        /// IsSwitchAllow does not affect the result.
        /// </summary>
        public bool IsAutoRenewOrOneTime => IsAutoRenew == null ? false : IsAutoRenew.Value;

		/// <summary>
		/// otcCharge comes in as float and is widened to double when stored.
		/// </summary>
		[JsonConstructor]
		public GetPostpaidAvailableDataTopUpsListResponse(float otcCharge, string topUpName, int topUpProductID, int topUpTariffID, string termsAndConditions)
		{
			this.otcCharge = otcCharge;
			this.topUpName = topUpName;
			this.topUpProductID = topUpProductID;
			this.topUpTariffID = topUpTariffID;
			// Null, empty or whitespace-only terms all become string.Empty, so _TermsAndConditions
			// never returns null after construction.
			this.termsAndConditions = string.IsNullOrWhiteSpace(termsAndConditions) ? string.Empty : termsAndConditions;
		}
	}
}
