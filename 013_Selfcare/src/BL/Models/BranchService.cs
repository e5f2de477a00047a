/*
 * Picker entry for a branch service that keeps English and Arabic names and shows the one matching
 * the app's active language.
 */
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.Utils;

namespace Selfcare.BL.Models
{
    public class BranchService : PickerItem
    {
        private string name;
        private string nameAr;

        public int Id { get; private set; }

        /// <summary>
        /// Read at each access, so a language switch applies without rebuilding the item; Arabic
        /// mode returns nameAr as stored, with no English fallback.
        /// </summary>
        public string Name
        {
            get
            {
                if (Globals.ActiveLanguage == Language.ARABIC)
                {
                    return nameAr;
                }
                return name;
            }
        }

        public override string ItemName => Name;

        /// <summary>
        /// Always the English name, whatever the active language.
        /// </summary>
        public string ItemNameEng => name;

        public BranchService(int id, string name, string nameAr)
        {
            Id = id;
            this.name = name;
            this.nameAr = nameAr;
        }
    }
}
