/*
 * Cancellation request body: the line's MSISDN and account, the chosen reason's id and value, and
 * an action type.
 */
namespace Selfcare.PCL.Legacy.DAL.Models.DirectDebit
{
    public class UnsubscribeReasonPostData
    {
        public string msisdn { get; set; }
        public string accountNumber { get; set; }
        public string reasonId { get; set; }
        public string reasonValue { get; set; }
        public string actionType { get; set; }
    }
}
