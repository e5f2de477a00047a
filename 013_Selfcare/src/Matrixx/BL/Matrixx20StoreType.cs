/*
 * A bilingual store-type item for a picker. It is either filled from JSON through the JsonProperty
 * names or copied from a DAL StoreType, and it shows NameAr only when the app language is Arabic.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.Utils;

namespace Selfcare.Matrixx.BL
{
    public class Matrixx20StoreType : Matrixx20PickerItem
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("nameAr")] public string NameAr { get; set; }
        [JsonProperty("description")] public string Description { get; set; }
        [JsonProperty("descriptionAr")] public string DescriptionAr { get; set; }
        [JsonProperty("images")] public List<ScImage> Images { get; set; }

        /// <summary>
        /// Every language other than Arabic falls back to Name.
        /// </summary>
        public override string ItemName => Globals.ActiveLanguage != Language.ARABIC ? Name : NameAr;

        public Matrixx20StoreType()
        {
        }

        public Matrixx20StoreType(StoreType storeType)
        {
            Id = storeType.Id;
            Name = storeType.Name;
            NameAr = storeType.NameAr;
            Description = storeType.Description;
            DescriptionAr = storeType.DescriptionAr;
            // ToList builds a new list, so later adds or removals on storeType.Images leave this
            // list unchanged; a null Images throws.
            Images = storeType.Images.ToList();
        }
    }
}
