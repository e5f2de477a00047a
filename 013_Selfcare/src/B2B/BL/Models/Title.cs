/*
 * Wraps a lookup entry as a picker item, keeping its id with its Arabic and English text and
 * showing whichever text matches the active language.
 */
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.Utils;

namespace Selfcare.B2B.BL.Models
{
    public class Title : PickerItem
    {
        public Title(Matrixx.DAL.Lookup title)
        {
            // A null lookup gives ID 0 and null texts instead of throwing.
            ID = title?.Id ?? 0;
            TextAr = title?.TextAr;
            TextEn = title?.Text;
        }
        public int ID { get; private set; }
        public string TextAr { get; private set; }
        public string TextEn { get; private set; }
        public override string ItemName { get { return Globals.ActiveLanguage == Language.ARABIC ? TextAr : TextEn; } }
    }
}
