/*
 * Picker entry for a store category with English and Arabic names and descriptions, plus optional
 * images, labelled in the active language.
 */
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using System.Collections.Generic;
using Selfcare.DAL.Models;
using Newtonsoft.Json;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.Utils;

namespace Selfcare.BL.Models
{
    public class StoreType : PickerItem
    {
        public int id { get; private set; }
        public string name { get; private set; }
        public string nameAr { get; private set; }
        public string description { get; private set; }
        public string descriptionAr { get; private set; }
        public List<ScImage> images { get; private set; }

        /// <summary>
        /// Arabic shows nameAr and every other language shows name; the description fields are not
        /// part of the label.
        /// </summary>
        public override string ItemName
        {
            get
            {
                if (Globals.ActiveLanguage != Language.ARABIC)
                    return name;

                return nameAr;
            }
        }

        /// <summary>
        /// Leaves images null; the second constructor is the one that also takes an image list.
        /// </summary>
        public StoreType(
            int id,
            string name,
            string nameAr,
            string description,
            string descriptionAr
            )
        {
            this.id = id;
            this.name = name;
            this.nameAr = nameAr;
            this.description = description;
            this.descriptionAr = descriptionAr;
        }

        public StoreType(
            int id,
            string name,
            string nameAr,
            string description,
            string descriptionAr,
            List<ScImage> images
            )
        {
            this.id = id;
            this.name = name;
            this.nameAr = nameAr;
            this.description = description;
            this.descriptionAr = descriptionAr;
            this.images = images;
        }
    }
}
