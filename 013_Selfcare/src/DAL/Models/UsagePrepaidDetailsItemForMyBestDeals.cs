/*
 * Variant of UsagePrepaidDetailsItem in which the quota display and renew/cancel values stay raw
 * strings instead of enums. The constructor only stores its arguments. It does not touch the
 * bundle items and has no switch-allowed setting.
 */
using System.Collections.Generic;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.PCL;

namespace Selfcare.DAL.Models
{
    public class UsagePrepaidDetailsItemForMyBestDeals
    {
        public string BundleCategory { get; private set; }
        public string BundleConfigurationName { get; private set; }
        public string BundleDisplayNameAr { get; private set; }
        public string BundleDisplayNameEn { get; private set; }
        public BundleType BundleType { get; private set; }
        public List<BundleItem> BundleItems { get; private set; }
        public double BundlePrice { get; private set; }
        public bool IsRecurring { get; private set; }
        public string DataQuotaDisplay { get; private set; }
        public string ShowRenewOrCancel { get; private set; }

        /// <summary>
        /// No null check or default is applied: null strings or a null item list are stored as
        /// given, and isRecurring is false unless passed.
        /// </summary>
        public UsagePrepaidDetailsItemForMyBestDeals(
            string bundleCategory,
            string bundleConfigurationName,
            string bundleDisplayNameAr,
            string bundleDisplayNameEn,
            List<BundleItem> bundleItems,
            double bundlePrice,
            BundleType bundleType,
            string dataQuotaDisplay,
            string showRenewOrCancel,
            bool isRecurring = false)
        {
            BundleCategory = bundleCategory;
            BundleConfigurationName = bundleConfigurationName;
            BundleDisplayNameAr = bundleDisplayNameAr;
            BundleDisplayNameEn = bundleDisplayNameEn;
            BundleItems = bundleItems;
            BundlePrice = bundlePrice;
            BundleType = bundleType;
            IsRecurring = isRecurring;
            DataQuotaDisplay = dataQuotaDisplay;
            ShowRenewOrCancel = showRenewOrCancel;
        }
    }
}
