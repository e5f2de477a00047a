/*
 * One prepaid bundle entry read from usage details JSON. It holds the bundle's category and
 * configuration name, Arabic and English display names, its type, the items inside it, price,
 * recurrence and expiry.
 */
using Newtonsoft.Json;
using Selfcare.BL.Models;
using Selfcare.BL.Enum;
using System.Collections.Generic;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.Matrixx20UsageDetailsItem
{
    public class Matrixx20UsagePrepaidDetailsItem
    {
        [JsonProperty("bundleCategory")]
        public string BundleCategory { get; set; }

        [JsonProperty("bundleConfigurationName")]
        public string BundleConfigurationName { get; set; }

        [JsonProperty("bundleDisplayNameAr")]
        public string BundleDisplayNameAr { get; set; }

        [JsonProperty("bundleDisplayNameEn")]
        public string BundleDisplayNameEn { get; set; }

        [JsonProperty("bundleType")]
        public BundleType BundleType { get; set; }

        [JsonProperty("bundleItems")]
        public List<BundleItem> BundleItems { get; set; }

        [JsonProperty("bundlePrice")]
        public double BundlePrice { get; set; }

        [JsonProperty("isRecurring")]
        public bool IsRecurring { get; set; }

        /// <summary>
        /// The expiry is kept as a raw integer rather than a DateTime. Turning it into a date, and
        /// its unit, are left to whoever reads it.
        /// </summary>
        [JsonProperty("bundleExpiryDate")]
        public long BundleExpiryDate { get; set; }
    }
}
