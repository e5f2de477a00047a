/*
 * Holds one loyalty offer with bilingual texts and terms, a cost, images, a type, key-value
 * parameters, targeting, and start and end times, stored in SQLite by id. GetPromoDescription
 * reads the signed-in user's Elite tier from UserManager and returns the matching discount text
 * from the parameters, or an empty string.
 */
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Loyalty2 Uae Service Response - Loyalty Offer model.
    /// </summary>
    public class LoyaltyOffer : DAL.Base.IEntity
    {
        /// <summary>
        /// EntityId returns this same value, so offers need distinct ids to be stored separately.
        /// </summary>
        [SQLite.PrimaryKey]
        public int id { get; set; }

        public string name { get; set; }

        public string nameAr { get; set; }
        
        public string description { get; set; }
        
        public string descriptionAr { get; set; }

        public string termsAndConditions { get; set; }

        public string termsAndConditionsAr { get; set; }

        public int cost { get; set; }

        public IList<ScImage> images { get; set; }

        public OfferType offerType { get; set; }

        public IList<ScParameter> parameters { get; set; }

        public Segmentation segmentation { get; set; }

        public long startDate { get; set; }

        public long endDate { get; set; }

        public int EntityId
        {
            get
            {
                return id;
            }
        }

        /// <summary>
        /// Leaves all members at their defaults, for code that creates an offer and sets its
        /// properties afterwards.
        /// </summary>
        public LoyaltyOffer()
        { }

        [JsonConstructor]
        public LoyaltyOffer(int id, string name, string nameAr, string description, string descriptionAr, string termsAndConditions, string termsAndConditionsAr, int cost, IList<ScImage> images, OfferType offerType, IList<ScParameter> parameters, Segmentation segmentation, long startDate, long endDate)
        {
            this.id = id;
            this.name = name;
            this.nameAr = nameAr;
            this.description = description;
            this.descriptionAr = descriptionAr;
            this.termsAndConditions = termsAndConditions;
            this.termsAndConditionsAr = termsAndConditionsAr;
            this.cost = cost;
            this.images = images;
            this.offerType = offerType;
            this.parameters = parameters;
            this.segmentation = segmentation;
            this.startDate = startDate;
            this.endDate = endDate;
        }

        /// <summary>
        /// Only the names are used: each case below compares a parameter key with the string
        /// ToString returns, such as "DISCOUNT_GOLD".
        /// </summary>
        private enum DiscountParameterValues
        {
            DISCOUNT_MEMBER,
            DISCOUNT_BLUE, 
            DISCOUNT_SILVER, 
            DISCOUNT_GOLD, 
            DISCOUNT_PLATINUM
        }

        /// <summary>
        /// Gets the promo description for the active user's Elite tier
        /// </summary>
        public string GetPromoDescription()
        {
            // The null check on ActiveUser comes first, so the later IsGuest read cannot
            // dereference null; guests, signed-out users and offers without parameters all get an
            // empty string.
            if (UserManager.Instance.ActiveUser != null 
                && parameters != null 
                && UserManager.Instance.HasActiveUser 
                && !UserManager.Instance.ActiveUser.IsGuest)
            {
                ScParameter discountParameter = null;
                // Only BLUE, SILVER, GOLD and PLATINUM are matched; any other tier leaves
                // discountParameter null and falls through to the empty result.
                switch (UserManager.Instance.ActiveUser.EliteTier)
                {
                    case SegmentationStatus.BLUE:
                        // FirstOrDefault returns the first non-null entry whose key matches
                        // exactly, case-sensitively, so when keys repeat the earlier entry wins.
                        discountParameter = parameters.FirstOrDefault((ScParameter arg) => arg != null && arg.key.Equals(DiscountParameterValues.DISCOUNT_BLUE.ToString()));
                        break;

                    case SegmentationStatus.SILVER:
                        discountParameter = parameters.FirstOrDefault((ScParameter arg) => arg != null && arg.key.Equals(DiscountParameterValues.DISCOUNT_SILVER.ToString()));
                        break;

                    case SegmentationStatus.GOLD:
                        discountParameter = parameters.FirstOrDefault((ScParameter arg) => arg != null && arg.key.Equals(DiscountParameterValues.DISCOUNT_GOLD.ToString()));
                        break;

                    case SegmentationStatus.PLATINUM:
                        discountParameter = parameters.FirstOrDefault((ScParameter arg) => arg != null && arg.key.Equals(DiscountParameterValues.DISCOUNT_PLATINUM.ToString()));
                        break;
                }

                // Example: a GOLD user whose offer has key "DISCOUNT_GOLD" with value "15% off"
                // gets "15% off"; a SILVER user on the same offer gets an empty string.
                if (discountParameter != null)
                {
                    return discountParameter.value;
                }
            }
            return string.Empty;
        }
    }
}
