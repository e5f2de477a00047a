/*
 * Request to redeem loyalty points for an option. It has three constructors that differ in which
 * fields they fill, and any field a constructor skips keeps its default of null, 0 or false.
 */
namespace Selfcare.BL.Models
{
    public class RedeemPoints
    {
        public string msisdn { get; set; }
        public int optionID { get; set; }
        public long userId { get; set; }
        public int redemptionServiceStoreID { get; set; }
        public bool isPhysicalGift { get; set; }
        public bool isOfferRedemption { get; set; }
        public string offerName { get; set; }
        public string storeName { get; set; }
        public int pointsToRedeem { get; set; }
        public string thirdPartyDesc { get; set; }

        /// <summary>
        /// Leaves redemptionServiceStoreID at 0 and storeName at null.
        /// </summary>
        public RedeemPoints(string msisdn, int optionID, long userId, bool isPhysicalGift, bool isOfferRedemption, string offerName, int pointsToRedeem, string thirdPartyDesc)
        {
            this.msisdn = msisdn;
            this.optionID = optionID;
            this.userId = userId;
            this.isPhysicalGift = isPhysicalGift;
            this.isOfferRedemption = isOfferRedemption;
            this.offerName = offerName;
            this.pointsToRedeem = pointsToRedeem;
            this.thirdPartyDesc = thirdPartyDesc;
        }

        /// <summary>
        /// The only constructor that fills every field, including the store id and store name.
        /// </summary>
        public RedeemPoints(
            string msisdn,
            int optionID,
            long userId,
            int redemptionServiceStoreID,
            bool isPhysicalGift,
            bool isOfferRedemption,
            string offerName,
            string storeName,
            int pointsToRedeem,
            string thirdPartyDesc
            )
        {
            this.msisdn = msisdn;
            this.optionID = optionID;
            this.userId = userId;
            this.redemptionServiceStoreID = redemptionServiceStoreID;// always 0 if third party redemption, RedemptionService
            this.isPhysicalGift = isPhysicalGift;
            this.isOfferRedemption = isOfferRedemption;
            this.offerName = offerName;
            this.storeName = storeName;// always empty if third party redemption, RedemptionService
            this.pointsToRedeem = pointsToRedeem;
            this.thirdPartyDesc = thirdPartyDesc;
        }

        /// <summary>
        /// Takes userId before msisdn, the reverse of the other constructors, so watch the argument
        /// order. offerName, storeName and thirdPartyDesc stay null.
        /// </summary>
        public RedeemPoints(
            long userId,
            string msisdn,
            int optionID,
            int pointsToRedeem
            )
        {
            this.userId = userId;
            this.msisdn = msisdn;
            this.optionID = optionID;
            this.pointsToRedeem = pointsToRedeem;

            this.redemptionServiceStoreID = 0;// always 0 if third party redemption, RedemptionService
            this.isPhysicalGift = false;
            this.isOfferRedemption = false;
        }
    }
}
