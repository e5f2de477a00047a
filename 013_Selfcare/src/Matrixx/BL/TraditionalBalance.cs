/*
 * Holds a standard balance and loyalty points copied from the DAL balance; both become 0 when the
 * source is null.
 */
namespace Selfcare.Matrixx.BL
{
    public class TraditionalBalance
    {
        public double Standard { get; private set; }
        public int LoyaltyPoints { get; private set; }

        public TraditionalBalance(DAL.TraditionalBalance traditionalBalance)
        {
            Standard = traditionalBalance?.StandardBalance ?? 0;
            LoyaltyPoints = traditionalBalance?.LoyaltyPoints ?? 0;
        }
    }
}
