/*
 * Holds a postpaid account's mini-bill as plain settable properties: billed and unbilled amounts,
 * credit limit and remaining credit, outstanding total, minimum payment, and barring state.
 */
namespace Selfcare.PCL.CymevikData.Matrixx20.Models.PlanModels
{
    public class Matrixx20PostPaidMinibill
    {
        public string Name { get; set; }

        public bool IsInternal { get; set; }

        /// <summary>
        /// DueDate is kept as text, so any parsing or formatting of the date is left to the code
        /// that fills or shows it.
        /// </summary>
        public string DueDate { get; set; }

        public double BilledAmount { get; set; }

        public double UnbilledAmount { get; set; }

        public double RemainingCredit { get; set; }

        public double CreditLimit { get; set; }

        public double TotalOutstanding { get; set; }

        public double UnbilledSubscriptionCharges { get; set; }

        public double PreviousMonthAmount { get; set; }

        public double MinimumPaymentAmount { get; set; }

        public double CurrrentMonthAmount { get; set; }

        public double CurrentBalance { get; set; }

        /// <summary>
        /// BarringReason accompanies IsBarred, but nothing here ties the two together, so callers
        /// must keep them consistent.
        /// </summary>
        public bool IsBarred { get; set; }

        public string BarringReason { get; set; }
    }
}
