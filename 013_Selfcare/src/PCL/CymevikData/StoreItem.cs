/*
 * Store entry for a picker list, with an id, a date, and English and Arabic names and addresses.
 */
using System;
using Newtonsoft.Json;
using Selfcare.DAL.Models;

namespace Selfcare.PCL.CymevikData
{
    public class StoreItem : CymevikWidgetsElements.Base.Matrixx20PickerItem
    {
        public int Id { get; set; }

        public String Name { get; set; }

        public String NameAr { get; set; }

        public String Address { get; set; }

        public String AddressAr { get; set; }

        public DateTime Date { get; set; }

        /// <summary>
        /// Returns NameAr only when Globals.ActiveLanguage is ARABIC, otherwise Name. The setter
        /// writes the base property, which this getter never reads, so setting ItemName does not
        /// change the value shown.
        /// </summary>
        public override string ItemName { get {
                if (Selfcare.Utils.Globals.ActiveLanguage != Selfcare.BL.Enum.Language.ARABIC)
                {
                    return Name;
                }

                return NameAr;
                 
            } set => base.ItemName = value; }
    }
}
