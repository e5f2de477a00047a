/*
 * Prepaid bundle summary with its price, its names in two languages and its list of items. The
 * constructor stores the values and also pushes the bundle-level quota display, renew/cancel and
 * switch settings onto the first item of the list. Code that reads only that item therefore sees
 * the bundle's settings.
 */
using System.Collections.Generic;
using System.Linq;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.PCL;
namespace Selfcare.DAL.Models
{
    public class UsagePrepaidDetailsItem
    {
        public string BundleCategory { get; private set; }
        public string BundleConfigurationName { get; private set; }
        public string BundleDisplayNameAr { get; private set; }
        public string BundleDisplayNameEn { get; private set; }
        public BundleType BundleType { get; private set; }
        public List<BundleItem> BundleItems { get; private set; }
        public double BundlePrice { get; private set; }
        public bool IsRecurring { get; private set; }
        public bool IsSwitchAllowed { get; private set; }
        public DataQuotaDisplayEnum DataQuotaDisplay { get; private set; }
        public ShowRenewOrCancelEnum ShowRenewOrCancel { get; private set; }

        public UsagePrepaidDetailsItem(
            string bundleCategory,
            string bundleConfigurationName,
            string bundleDisplayNameAr,
            string bundleDisplayNameEn,
            List<BundleItem> bundleItems,
            double bundlePrice,
            BundleType bundleType,
            DataQuotaDisplayEnum? dataQuotaDisplay,
            ShowRenewOrCancelEnum showRenewOrCancel,
            bool isSwitchAllowed = true, bool isRecurring = false)
        {
            BundleCategory = bundleCategory;
            BundleConfigurationName = bundleConfigurationName;
            BundleDisplayNameAr = bundleDisplayNameAr;
            BundleDisplayNameEn = bundleDisplayNameEn;
            BundleItems = bundleItems;
            // The list is stored, not copied, so changes to the first item also show in the
            // caller's list. A null or empty list skips this step, and items after the first keep
            // their own values.
            var firstItem = BundleItems?.FirstOrDefault();
            if (firstItem != null)
            {
                // Example: a null dataQuotaDisplay becomes OTHERS, both on the first item here and
                // on DataQuotaDisplay below.
                firstItem.dataQuotaDisplay = dataQuotaDisplay == null ? DataQuotaDisplayEnum.OTHERS : dataQuotaDisplay.Value;
                firstItem.showRenewOrCancel = showRenewOrCancel;
                firstItem.isSwitchAllowed = isSwitchAllowed;
            }
            BundlePrice = bundlePrice;
            BundleType = bundleType;
            IsRecurring = isRecurring;
            IsSwitchAllowed = isSwitchAllowed;
            if (firstItem != null)
                firstItem.isSwitchAllowed = isSwitchAllowed;
            // The same null-to-OTHERS rule applies, so this property never holds anything other
            // than a real enum value.
            DataQuotaDisplay = dataQuotaDisplay == null ? DataQuotaDisplayEnum.OTHERS : dataQuotaDisplay.Value;
            ShowRenewOrCancel = showRenewOrCancel;
        }
    }
}
