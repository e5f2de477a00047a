/*
 * Request for payment history that pairs a phone number with a long user id.
 */
namespace Selfcare.BL.Models
{
    public class PaymentsHistoryRequest
    {
        public string phoneNumber { get; set; }
        public long userId { get; set; }

        public PaymentsHistoryRequest(string phoneNumber, long userId)
        {
            this.phoneNumber = phoneNumber;
            this.userId = userId;
        }
    }
}
