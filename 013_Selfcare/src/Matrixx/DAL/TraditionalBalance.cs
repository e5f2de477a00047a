/*
 * Read-only balance result with a standard balance and loyalty points, filled through its
 * JsonConstructor by matching parameter names to JSON keys.
 */
using Newtonsoft.Json;

namespace Selfcare.Matrixx.DAL
{
    public class TraditionalBalance
    {
        public double StandardBalance { get; private set; }
        public int LoyaltyPoints { get; private set; }

        [JsonConstructor]
        public TraditionalBalance(double standardBalance, int loyaltyPoints)
        {
            StandardBalance = standardBalance;
            LoyaltyPoints = loyaltyPoints;
        }
    }

}
