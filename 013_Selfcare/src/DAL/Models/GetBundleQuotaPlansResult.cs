/*
 * Immutable description of one bundle quota plan: its category, configuration name, names in both
 * languages, the items it contains and its price. All values are set once through the constructor.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class GetBundleQuotaPlansResult
    {
        /// <summary>
        /// A separate nested type: bundleCategory below stays a raw string, and nothing in this
        /// class converts between the two.
        /// </summary>
        public enum BundleCategory { DATA, ALL}

        public string bundleCategory { get; private set; }
        public string bundleConfigurationName { get; private set; }
        public string bundleDisplayNameAr { get; private set; }
        public string bundleDisplayNameEn { get; private set; }
        /// <summary>
        /// Holds the caller's list instance as passed in, so the caller can still change what the
        /// plan reports.
        /// </summary>
        public List<BundleItem> bundleItems { get; private set; }
        public double bundlePrice { get; private set; }

        public GetBundleQuotaPlansResult(string bundleCategory, string bundleConfigurationName, string bundleDisplayNameAr, string bundleDisplayNameEn, List<BundleItem> bundleItems, double bundlePrice)
        {
            this.bundleCategory = bundleCategory;
            this.bundleConfigurationName = bundleConfigurationName;
            this.bundleDisplayNameAr = bundleDisplayNameAr;
            this.bundleDisplayNameEn = bundleDisplayNameEn;
            this.bundleItems = bundleItems;
            this.bundlePrice = bundlePrice;
        }
    }
}
