/*
 * Narrows usage details down to roaming bundles, from either postpaid or prepaid usage data.
 */
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using System.Collections.Generic;
using System.Linq;

namespace Selfcare.BL.App
{
    public class RoamingBundles
    {
        /// <summary>
        /// False both when no list exists and when it is empty.
        /// </summary>
        public bool ShowBundleList
        {
            get { return this.RoamingBundleList != null && this.RoamingBundleList.Count != 0; }
        }

        public List<IUsageDetail> RoamingBundleList { get; private set; }

        /// <summary>
        /// Postpaid items are filtered directly by their own BundleType.
        /// </summary>
        public RoamingBundles(List<UsagePostpaidDetailsItem> postpaidBundles)
        {
            RoamingBundleList = postpaidBundles
                .Where(obj => obj.BundleType == BundleType.ROAMING)
                .ToList<IUsageDetail>();
        }

        /// <summary>
        /// Prepaid usage sits in each bundle's BundleItems, so every item is paired with its
        /// parent, kept when the parent is a roaming bundle, and flattened into one list; Cast
        /// throws if an item does not implement IUsageDetail.
        /// </summary>
        public RoamingBundles(List<UsagePrepaidDetailsItem> prepaidBundles)
        {
            RoamingBundleList = new List<IUsageDetail>();
            var joinedList = prepaidBundles.SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new
            { bundle, bundleItem })
                .Where(a => a.bundle.BundleType == BundleType.ROAMING)
                .Select(a => a.bundleItem);
            RoamingBundleList = joinedList.Cast<IUsageDetail>().ToList();
        }
    }
}
