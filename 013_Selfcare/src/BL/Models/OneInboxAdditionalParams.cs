/*
 * Extra offer parameters for an inbox promotion, built from separate values or copied from the DAL
 * model of the same name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.DAL.Models;

namespace Selfcare.BL.Models
{
	/// <summary>
	/// Commission_value and Offer_id_preprovisioned have no JsonProperty, so Json.NET uses their
	/// member names; the list properties are omitted when null.
	/// </summary>
	public class OneInboxAdditionalParams
	{
        public string Commission_value { get; set; }
		public string Offer_id_preprovisioned { get; set; }

		[JsonProperty("discount_amount", NullValueHandling=NullValueHandling.Ignore)]
		public List<string> DiscountPrice { get; set; }

		[JsonProperty("discount_percentage", NullValueHandling = NullValueHandling.Ignore)]
		public List<string> DiscountPercentage { get; set; }

		[JsonProperty("discount_validity", NullValueHandling = NullValueHandling.Ignore)]
		public List<string> DiscountValidity { get; set; }

		[JsonProperty("migration_flag", NullValueHandling = NullValueHandling.Ignore)]
		public List<string> CVMMigrationFlag { get; set; }

		[JsonProperty("planId", NullValueHandling = NullValueHandling.Ignore)]
		public List<string> PlanId { get; set; }

		public OneInboxAdditionalParams(string commission_value, string offer_id_preprovisioned, List<string> discountPrice = null, List<string> discountPercentage = null, List<string> discountValidity = null, List<string> cvmMigrationFlag = null,List<string> selectedPlanId=null)
		{
			this.Commission_value = commission_value;
			this.Offer_id_preprovisioned = offer_id_preprovisioned;
			this.DiscountPrice = discountPrice;
			this.DiscountPercentage = discountPercentage;
			this.DiscountValidity = discountValidity;
			this.CVMMigrationFlag = cvmMigrationFlag;
            this.PlanId = selectedPlanId;
		}

		/// <summary>
		/// Qualified because the unqualified name resolves to this class. A null source leaves
		/// every property null through the ?. reads, and the lists are shared with the source
		/// rather than copied.
		/// </summary>
		public OneInboxAdditionalParams(DAL.Models.OneInboxAdditionalParams oibAdditionalParams)
        {
			this.Commission_value = oibAdditionalParams?.commission_value;
			this.Offer_id_preprovisioned = oibAdditionalParams?.offer_id_preprovisioned;

			this.DiscountPercentage = oibAdditionalParams?.discountPercentage;
			this.DiscountPrice = oibAdditionalParams?.discountPrice;
			this.DiscountValidity = oibAdditionalParams?.discountValidity;
			this.CVMMigrationFlag = oibAdditionalParams?.CVMMigrationFlag;
            this.PlanId = oibAdditionalParams?.PlanId;
		}
	}
}
