/*
 * Read-only model of one recharge denomination: an id, a numeric amount, a recharge option id, and
 * Arabic/English texts for name, extra amount, total amount and validity. Every setter is private
 * and this is the only constructor, so Json.NET builds it through the marked constructor.
 */
using Newtonsoft.Json;
using Selfcare.DAL.Base;

namespace Selfcare.DAL.Models
{
	public class MoreRechargeDenominationResponse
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
		/// Json.NET matches each parameter to the JSON property with the same name, so a renamed
		/// parameter with no matching key receives its type's default value.
		/// </summary>
		[JsonConstructor]
		public MoreRechargeDenominationResponse(int denominationID, float amount,
												string extraAmountAr, string extraAmountEn,
												string nameAr, string nameEn, int rechargeOptionId,
												string totalAmountAr, string totalAmountEn,
												string validityAr, string validityEn)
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
