/*
 * Pairs voucher history IDs with an action string; the parameterless constructor leaves both null
 * for later assignment.
 */
namespace Selfcare.BL.Models
{
    public class LoyaltyVoucherHistoryActionRequest
    {
        public long[] ids { get; set; }
        public string action { get; set; }

        public LoyaltyVoucherHistoryActionRequest()
        {

        }

        public LoyaltyVoucherHistoryActionRequest(long[] ids, string action)
        {
            this.ids = ids;
            this.action = action;
        }
    }
}
