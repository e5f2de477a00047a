/*
 * Picker entry for an identity-document type, built either from a lookup row or directly from an
 * id and an enum value.
 */
using Selfcare.BL.Enum;
using Selfcare.Matrixx.DAL;
using Selfcare.Utils;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikData.Enums;

namespace Selfcare.Matrixx.BL
{
    public class IdType : Matrixx20PickerItem
    {
        public int ID { get; private set; }
        public string TextAr { get; private set; }
        public string TextEn { get; private set; }
        public IdTypeEnum TypeEnum { get; private set; }

        public IdType(Lookup idType)
        {
            ID = idType?.Id ?? 0;
            TextAr = idType?.TextAr;
            TextEn = idType?.Text;
            // The enum is cast straight from the lookup id, so lookup ids must equal IdTypeEnum's
            // numeric values; an undefined id still casts without error.
            TypeEnum = (IdTypeEnum)(idType?.Id ?? 0);
            // The display name is fixed here and does not follow a later language change.
            ItemName = Globals.ActiveLanguage == Language.ARABIC ? TextAr : TextEn;
        }

        /// <summary>
        /// Neither the texts nor ItemName are assigned by this constructor.
        /// </summary>
        public IdType(int id, IdTypeEnum type)
        {
            ID = id;
            TypeEnum = type;
        }
    }
}
