/*
 * Contract length in years, with a display label that depends on the active language.
 */
using Selfcare.BL.Enum;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.Utils;

namespace Selfcare.PCL.B2B.BL.Models
{
    public class ContractPeriod
    {
        public int Year { get; set; }

        public string DisplayYear
        {
            get
            {
                string year = Globals.ActiveLanguage == Language.ARABIC ? "سنة" : "Year";
                // English always prefixes the number, so 1 shows "1 Year". In Arabic, one year
                // shows the word alone and 2 shows the number before it.
                if (Year > 1 || Globals.ActiveLanguage == Language.ENGLISH)
                    year = string.Format("{0} {1}", Year, year);
                return year;
            }
        }
    }
}
