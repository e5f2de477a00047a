/*
 * Prepaid plan data: outstanding display comes from AccountBalance; billed and unbilled values
 * keep the base 0.
 */
using Selfcare.Utils;

namespace Selfcare.BL.Models
{
	public class MxPrepaidData : MxPlanData
	{
        public double AccountBalance { get; set; }

        public override string TotalOutstandingDisplay => GeneralUtils.RoundDoubleToString(AccountBalance);

		public MxPrepaidData()
		{
			MainBalanceTemplateId = Globals.MATRIXX_PREPAID_MAIN_BALANCE_TEMPLATE_ID;
		}
	}
}
