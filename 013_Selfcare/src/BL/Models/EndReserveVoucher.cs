/*
 * Carries a transaction ID and an action string for ending a voucher reservation; the action is
 * the enum name, either "Commit" or "Rollback".
 */
namespace Selfcare.BL.Models
{
    public class EndReserveVoucher
    {
        public long transactionId { get; set; }
        public string action { get; set; }

        public EndReserveVoucher(long transactionId, ActionEnum action)
        {
            this.transactionId = transactionId;
            this.action = action.ToString();
        }

        public enum ActionEnum
        {
            Commit, Rollback
        }
    }
}
