/*
 * A promotion keyed by id and stored in SQLite. It holds a bilingual name and description,
 * targeting rules in segmentation, images, an order number, online-only and top-offer flags, a
 * deep-linking type with parameters, and start and end times. Json.NET builds it through the
 * marked constructor, while sqlite-net uses the parameterless one.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Selfcare.DAL.Base;
using Selfcare.BL.Enum;
using SQLite;

namespace Selfcare.DAL.Models
{
    public class Promotion : IEntity
    {
        [PrimaryKey]
        public int id { get; set; }

        public string name { get; set; }
        public string nameAr { get; set; }
        public string description { get; set; }
        public string descriptionAr { get; set; }

        public Segmentation segmentation { get; set; }
        public ScImage[] images { get; set; }

        public int orderNumber { get; set; }
        public bool onlyOnlineOffer { get; set; }
        public bool topOffer { get; set; }

        public DeepLinkingType deepLinkingType { get; set; }
        public ScParameter[] parameters { get; set; }

        public long startDate { get; set; }
        public long endDate { get; set; }

        /// <summary>
        /// The id also serves as the entity id.
        /// </summary>
        public int EntityId => id;

        public Promotion() { }

        /// <summary>
        /// Json.NET matches each parameter to a JSON property by name. A property left out of this
        /// list is still filled after construction, because every setter here is public.
        /// </summary>
        [JsonConstructor]
        public Promotion(int id, string name, string nameAr, string description, string descriptionAr, Segmentation segmentation, ScImage[] images,
                         int orderNumber, bool onlyOnlineOffer, bool topOffer, DeepLinkingType deepLinkingType, ScParameter[] parameters, long startDate, long endDate)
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
