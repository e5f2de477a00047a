/*
 * Wraps a user ID, held as a string here, for reservation history.
 */
namespace Selfcare.BL.Models
{
    public class GetReservationHistory
    {
        public string userId { get; set; }

        public GetReservationHistory(string userId)
        {
            this.userId = userId;

        }
    }
}
