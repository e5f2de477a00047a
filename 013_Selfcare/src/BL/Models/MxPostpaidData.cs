/*
 * Postpaid plan data: outstanding amounts come from BillingInfo, each falling back to 0 when
 * BillingInfo or its value is null.
 */
using Newtonsoft.Json;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.Utils;

namespace Selfcare.BL.Models
{
	public class MxPostpaidData : MxPlanData
	{
		public override string TotalOutstandingDisplay => GeneralUtils.RoundDoubleToString(BillingInfo?.TotalOutStanding ?? 0);

		public override double UnBilledOutStandingValue => BillingInfo?.UnBilledOutStanding ?? 0;

		public override double BilledOutStandingValue => BillingInfo?.BilledOutStanding ?? 0;

		public DAL.Models.GetPostpaidBillingDetailsResult BillingInfo { get; set; }
		
		public MinibillDigitalData MinibillData { get; set; }

		/// <summary>
		/// Sets the postpaid main-balance template id that Balances matches against.
		/// </summary>
		public MxPostpaidData()
		{
			MainBalanceTemplateId = Globals.MATRIXX_POSTPAID_MAIN_BALANCE_TEMPLATE_ID;
		}
	}
}
