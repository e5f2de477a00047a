/*
 * Mutable record of which onboarding items are paid for now, whether payment is deferred or a
 * balance card migrated, and the payment transaction id and URL.
 */
namespace Selfcare.Matrixx.DAL
{
    public class OnBoardingPayment
    {
        public OnBoardingPayment()
        {

        }

        public OnBoardingPayment(bool willPayNumber, bool willPayPlan, bool willPayAddons, bool payLater, bool migrateBalanceCard, int transactionId, string transactionUrl)
        {
            WillPayNumber = willPayNumber;
            WillPayPlan = willPayPlan;
            WillPayAddons = willPayAddons;
            PayLater = payLater;
            MigrateBalanceCard = migrateBalanceCard;
            TransactionId = transactionId;
            TransactionUrl = transactionUrl;
        }

        public bool WillPayNumber { get; set; }

        public bool WillPayPlan { get; set; }

        public bool WillPayAddons { get; set; }

        public bool PayLater { get; set; }

        public bool MigrateBalanceCard { get; set; }

        /// <summary>
        /// This is nullable, but the full constructor always stores a value, so only the
        /// parameterless constructor or a later assignment leaves it null.
        /// </summary>
        public int? TransactionId { get; set; }

        public string TransactionUrl { get; set; }
    }
}
