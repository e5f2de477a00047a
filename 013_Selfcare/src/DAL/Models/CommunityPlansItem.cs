/*
 * A community plan bundle with category, configuration name, names in two languages, price and id,
 * all set by the JSON constructor. matrixxData is outside the constructor and can be attached
 * later through its public setter.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.Matrixx.DAL;
using Selfcare.Utils;

namespace Selfcare.DAL.Models
{
    public class CommunityPlansItem
    {
        public string bundleCategory { get; private set; }
        public string bundleConfigurationName { get; private set; }
        public string bundleDisplayNameAr { get; private set; }
        public string bundleDisplayNameEn { get; private set; }
        /// <summary>
        /// Chosen on each read: Arabic gives the Arabic name, and every other language gets the
        /// English one.
        /// </summary>
        public string BundleName => Globals.ActiveLanguage != Language.ARABIC ? bundleDisplayNameEn : bundleDisplayNameAr;
        /// <summary>
        /// Kept as a double with no rounding or formatting here.
        /// </summary>
        public double bundlePrice { get; private set; }
        public int id { get; private set; }

        public MatrixxBundle matrixxData { get; set; }

        [JsonConstructor]
        public CommunityPlansItem(string bundleCategory, string bundleConfigurationName, string bundleDisplayNameAr,
            string bundleDisplayNameEn, double bundlePrice, int id)
        {
            this.bundleCategory = bundleCategory;
            this.bundleConfigurationName = bundleConfigurationName;
            this.bundleDisplayNameAr = bundleDisplayNameAr;
            this.bundleDisplayNameEn = bundleDisplayNameEn;
            this.bundlePrice = bundlePrice;
            this.id = id;
        }
    }
}
