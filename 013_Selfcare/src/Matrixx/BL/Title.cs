/*
 * A picker entry for a title built from a Lookup; it shows TextAr only under Arabic and TextEn
 * otherwise.
 */
using Selfcare.BL.App;
using Selfcare.Matrixx.DAL;
using Selfcare.Utils;

namespace Selfcare.Matrixx.BL
{
    public class Title : PickerItem
    {
        #region Properties
        public int ID { get; private set; }

        public string TextAr { get; private set; }

        public string TextEn { get; private set; }

        public override string ItemName => Globals.ActiveLanguage != Selfcare.BL.Enum.Language.ARABIC ? TextEn : TextAr;
        #endregion

        public Title(Lookup title)
        {
            // A null lookup leaves ID at 0 and both texts null, with no exception.
            ID = title?.Id ?? 0;
            TextAr = title?.TextAr;
            TextEn = title?.Text;
        }
    }
}
