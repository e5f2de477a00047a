/*
 * Picker entry for a gender lookup that shows the Arabic or English text according to the active
 * language.
 */
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.Matrixx.DAL;
using Selfcare.Utils;

namespace Selfcare.Matrixx.BL
{
    public class Gender : PickerItem
    {
        public int ID { get; private set; }
        public string TextAr { get; private set; }
        public string TextEn { get; private set; }

        /// <summary>
        /// Evaluated on every read, so the shown name follows a later language switch without
        /// rebuilding the item.
        /// </summary>
        public override string ItemName
        {
            get
            {
                return Globals.ActiveLanguage == Language.ARABIC ? TextAr : TextEn;
            }
        }
        public Gender(Lookup gender)
        {
            // A null lookup leaves ID at 0 and both texts null.
            ID = gender?.Id ?? 0;
            TextAr = gender?.TextAr;
            TextEn = gender?.Text;
        }
    }
}
