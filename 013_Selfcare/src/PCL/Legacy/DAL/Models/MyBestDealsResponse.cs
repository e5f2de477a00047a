/*
 * Carries a list of best-deal bundles. Each entry has a category, an internal name, English and
 * Arabic display names and descriptions, a numeric amount and a type string.
 */
using System.Collections.Generic;

namespace Selfcare.PCL.Legacy.DAL.Models
{
    public class MyBestDealsResponse
    {
        /// <summary>
        /// No attribute renames it, so this lower-case name is the key a serializer reads and
        /// writes.
        /// </summary>
        public List<MyBestDealListData> myBestDeals { get; set; }

        /// <summary>
        /// The explicit parameterless constructor lets the outer object be created empty, before
        /// myBestDeals is assigned.
        /// </summary>
        public MyBestDealsResponse()
        {
        }
        public class MyBestDealListData
        {
            public string bundleCategory { get; set; }
            public string bundleName { get; set; }
            public string bundleDisplayNameEnglish { get; set; }
            public string bundleDisplayNameArabic { get; set; }
            public double bundleAmount { get; set; }
            public string descriptionEnglish { get; set; }
            public string descriptionArabic { get; set; }
            public string type { get; set; }
            /// <summary>
            /// The only constructor, so every deal entry must be created with all eight values,
            /// each stored unchanged in its matching property.
            /// </summary>
            public MyBestDealListData(string bundleCategory, string bundleName, string bundleDisplayNameEnglish, string bundleDisplayNameArabic, double bundleAmount, string descriptionEnglish, string descriptionArabic, string type)
            {
                this.bundleCategory = bundleCategory;
                this.bundleName = bundleName;
                this.bundleDisplayNameEnglish = bundleDisplayNameEnglish;
                this.bundleDisplayNameArabic = bundleDisplayNameArabic;
                this.bundleAmount = bundleAmount;
                this.descriptionEnglish = descriptionEnglish;
                this.descriptionArabic = descriptionArabic;
                this.type = type;
            }
        }
    }
}
