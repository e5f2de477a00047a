/*
 * Holds one promotion's ID, product ID and two description texts, PromotionDescription and
 * PromotionDescription_AR. The constructor sets all four in one step, and the public setters allow
 * later changes.
 */
namespace Selfcare.PCL
{
	public class RenewGetPromotionDetailsResponse
	{
        public string PromotionID { get; set; }
        public string PromotionProductID { get; set; }
        public string PromotionDescription { get; set; }
        public string PromotionDescription_AR { get; set; }

        public RenewGetPromotionDetailsResponse(string PromotionID, string PromotionProductID, string PromotionDescription, string PromotionDescription_AR)
        {
            this.PromotionID = PromotionID;
            this.PromotionProductID = PromotionProductID;
            this.PromotionDescription = PromotionDescription;
            this.PromotionDescription_AR = PromotionDescription_AR;
        }
    }
}
