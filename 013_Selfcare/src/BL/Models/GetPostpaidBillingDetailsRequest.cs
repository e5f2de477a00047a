/*
 * Wraps the user ID for a postpaid billing details lookup, read-only after construction.
 */
namespace Selfcare.BL.Models
{
    public class GetPostpaidBillingDetailsRequest
    {
        public long userId { get; private set; }

        public GetPostpaidBillingDetailsRequest(long userId)
        {
            this.userId = userId;
        }
    }
}
