/*
 * A picker entry for a message subject, holding an id with English and Arabic texts that only the
 * constructor can set.
 */
using System;
using Selfcare.BL.App;
using Selfcare.Utils;

namespace Selfcare.BL.Models
{
    public class MessageSubject : PickerItem
    {
        public int id { get; private set; }

        public string textAr { get; private set; }

        public string textEn { get; private set; }

        public override string ItemName
        {
            get
            {
                // Any active language other than Arabic shows the English text, and the
                // parameterless constructor leaves both texts null.
                if (Globals.ActiveLanguage != BL.Enum.Language.ARABIC)
                {
                    return textEn;
                }
                return textAr;
            }
        }

        public MessageSubject()
        {
        }

        public MessageSubject(int id, string textEn, string textAr)
        {
            this.id = id;
            this.textAr = textAr;
            this.textEn = textEn;
        }
    }
}
