/*
 * Wraps the redemption option ID whose service stores are requested.
 */
namespace Selfcare.BL.Models
{
    public class GetRedemptionServiceStores
    {
        public int redemptionOptionID { get; set; }

        public GetRedemptionServiceStores(int redemptionOptionID)
        {
            this.redemptionOptionID = redemptionOptionID;
        }
    }
}
