/*
 * Holds one top promotion with bilingual texts, images, targeting, an order number, a deep link
 * kind with its parameters, and start and end times kept as long values; the constructor copies
 * every argument onto a public property without checks.
 */
using System.Collections.Generic;
using Selfcare.BL.Enum;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Load Top Promotions Result
    /// </summary>
    public class GetTopPromotionsResult
    {
        public int id { get; set; }

        public string name { get; set; }

        public string nameAr { get; set; }
        
        public string description { get; set; }

        public string descriptionAr { get; set; }
        
        public Segmentation segmentation { get; set; }

        public IList<ScImage> images { get; set; }

        /// <summary>
        /// This value is only stored; nothing in this class sorts by it or compares it across
        /// promotions.
        /// </summary>
        public int orderNumber { get; set; }

        public bool onlyOnlineOffer { get; set; }

        public bool topOffer { get; set; }
        
        public DeepLinkingType deepLinkingType { get; set; }

        /// <summary>
        /// The list reference is kept as passed, so a null list stays null.
        /// </summary>
        public IList<ScParameter> parameters { get; set; }

        /// <summary>
        /// Kept as raw long values; nothing here converts them or compares the start with the end.
        /// </summary>
        public long startDate { get; set; }

        public long endDate { get; set; }

        public GetTopPromotionsResult(int id, string name, string nameAr, string description, string descriptionAr, Segmentation segmentation, IList<ScImage> images, int orderNumber, bool onlyOnlineOffer, bool topOffer, DeepLinkingType deepLinkingType, IList<ScParameter> parameters, long startDate, long endDate)
        {
            this.id = id;
            this.name = name;
            this.nameAr = nameAr;
            this.description = description;
            this.descriptionAr = descriptionAr;
            this.segmentation = segmentation;
            this.images = images;
            this.orderNumber = orderNumber;
            this.onlyOnlineOffer = onlyOnlineOffer;
            this.topOffer = topOffer;
            this.deepLinkingType = deepLinkingType;
            this.parameters = parameters;
            this.startDate = startDate;
            this.endDate = endDate;
        }
    }
}
