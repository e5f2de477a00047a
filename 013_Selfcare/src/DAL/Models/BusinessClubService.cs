using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.Utils;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// A business club service as received from JSON, with raw public fields matching the response
    /// and JsonIgnore properties that expose them through IBusinessClubItem.
    /// </summary>
    public class BusinessClubService : IBusinessClubItem
    {
        // Fields from the actual response
        public long id;
        public string name;
        public string nameAr;
        public int remainingUses;
        public IList<ScImage> images;

        // Interface implementation
        [JsonIgnore]
        public string ItemName => Globals.ActiveLanguage == Language.ARABIC ? ItemNameAr : ItemNameEn;
        [JsonIgnore]
        public string ItemNameEn => name;
        [JsonIgnore]
        public string ItemNameAr => nameAr;
        [JsonIgnore]
        public int RemainingVouchers => remainingUses;
        [JsonIgnore]
        public long ServiceId => id;

        /// <summary>
        /// Returns the stored list itself, so changes made through it show up in the service.
        /// </summary>
        [JsonIgnore]
        public IList<ScImage> Images => images;

        [JsonConstructor]
        public BusinessClubService(long id, string name, string nameAr, int remainingUses, List<ScImage> images)
        {
            this.id = id;
            this.name = name;
            this.nameAr = nameAr;
            this.remainingUses = remainingUses;
            this.images = images;
        }
    }
}
