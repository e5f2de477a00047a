/*
 * Immutable request reporting lost SIMs for one user, listing the affected numbers as a string
 * array.
 */
namespace Selfcare.BL.Models
{
    public class ReportSimLost
    {
        public int userId { get; private set; }

        public string[] msisdns { get; private set; }

        public ReportSimLost(int userId, string[] msisdns)
        {
            this.userId = userId;
            this.msisdns = msisdns;
        }
    }
}
