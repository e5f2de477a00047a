/*
 * Holds one redemption option from the service, with Arabic and English names, a point cost and
 * day counts; Json.NET builds it in one step through the marked constructor.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class GetRedemptionOptionsResponse
    {
        public int collectionDay { get;  set; }

        public int id { get;  set; }

        public bool isPhysicalGift { get;  set; }

        public string nameAr { get;  set; }

        public string nameEn { get;  set; }

        public int points { get;  set; }

        public string type { get;  set; }

        public int validDay { get;  set; }
        public bool isPopular { get; set; }

        /// <summary>
        /// Json.NET calls this constructor rather than the setters, matching each parameter to the
        /// JSON property of the same name regardless of case; a value missing from the JSON arrives
        /// as 0, false or null.
        /// </summary>
        [JsonConstructor]
        public GetRedemptionOptionsResponse(int collectionDay, int id, bool isPhysicalGift, string nameAr, string nameEn, int points, string type, int validDay, bool isPopular)
        {
            this.collectionDay = collectionDay;
            this.id = id;
            this.isPhysicalGift = isPhysicalGift;
            this.nameAr = nameAr;
            this.nameEn = nameEn;
            this.points = points;
            this.type = type;
            this.validDay = validDay;
            this.isPopular = isPopular;
        }
    }
}
