/*
 * A picker entry for a vanity type built from a Lookup, carrying bilingual text and the lookup id,
 * both as a number and as a VanityTypeEnum.
 */
using Selfcare.BL.App;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.Utils;

namespace Selfcare.Matrixx.BL
{
    public class VanityType : PickerItem
    {
        #region Properties
        public int ID { get; private set; }

        public string TextAr { get; private set; }

        public string TextEn { get; private set; }

        public VanityTypeEnum TypeEnum { get; private set; }

        public override string ItemName => Globals.ActiveLanguage != Selfcare.BL.Enum.Language.ARABIC ? TextEn : TextAr;
        #endregion

        public VanityType(Lookup vanityType)
        {
            ID = vanityType?.Id ?? 0;
            TextAr = vanityType?.TextAr;
            TextEn = vanityType?.Text;
            // Like ID, a null lookup defaults to 0 here.
            TypeEnum = (VanityTypeEnum)(vanityType?.Id ?? 0);
        }
    }
}
