/*
 * Wraps an int user ID for an elite points balance lookup.
 */
namespace Selfcare.BL.Models
{
    public class GetElitePointsBalance
    {
        public int userId { get; set; }

        public GetElitePointsBalance(int userId)
        {
            this.userId = userId;
        }
    }
}
