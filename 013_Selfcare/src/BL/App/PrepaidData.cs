/*
 * Builds a prepaid plan view from an account-details response and a list of usage bundles. The
 * constructor copies the balance and formatted dates. It then sorts bundle items into a local and
 * a roaming DataplanDetailsObject, both named after the tariff plan. The selection rules depend on
 * the selected number's subscription type, read from UserManager once at construction, with
 * PREPAID when no user or number is available. For each service, one chosen item becomes the
 * consumption bar through getConsumptionData, and the remaining items fill that service's list of
 * additional bundles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using Selfcare.Utils;

namespace Selfcare.BL.App
{
    public class PrepaidData :
        DataPlanBaseInfo
    {
        /// <summary>
        /// Set to true by the constructor whatever the response holds, so it only marks that a
        /// formatted expiration string was produced.
        /// </summary>
        public bool HasExpirationDate { get; private set; }
        public string ExpirationDate { get; private set; }
        public bool HasDisconnectionDate { get; private set; }
        /// <summary>
        /// Formatted the same way as ExpirationDate, and likewise paired with a flag that the
        /// constructor always sets to true.
        /// </summary>
        public string DisconnectionDate { get; private set; }
        /// <summary>
        /// Kept exactly as the response's AccountBalance string; it is not parsed or formatted
        /// here.
        /// </summary>
        public string CurrentBalance { get; private set; }

        /// <summary>
        /// Re-reads the selected number on every access, so it can differ from the type the
        /// constructor's switch used if the selection changes after construction.
        /// </summary>
        public override Enum.SubscriptionType SubscriptionType
        {
            get
            {
                return UserManager.Instance.ActiveUser?.GetSelectedNumber()?.SubscriptionType ?? Enum.SubscriptionType.PREPAID;
            }
        }

        /// <param name="usageDetailsList">
        /// Takes usages items, can be different types which are not applicable to prepaid, checks which to extract and which to leave out below.
        /// </param>
        /// <param name="planDetails">
        /// Balance, expiration, disconnection
        /// </param>
        public PrepaidData(List<UsagePrepaidDetailsItem> usageDetailsList, GetPrepaidAccountDetailsResponse planDetails)
        {
            CurrentBalance = planDetails.AccountBalance;
            // Formatted with the DAY2_MONTH_YEAR pattern and "/" as separator; the output shape
            // depends on DateUtils.
            ExpirationDate = DateUtils.DatetimeFormatter(planDetails.ExpirationDate, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");
            HasExpirationDate = true;
            DisconnectionDate = DateUtils.DatetimeFormatter(planDetails.DisconnectionDate, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");
            HasDisconnectionDate = true;

            // Both objects are created before the switch, so they are non-null even when the
            // subscription type matches neither case; only PlanName is then set.
            LocalPlanDetails = new DataplanDetailsObject();
            RoamingPlanDetails = new DataplanDetailsObject();

            LocalPlanDetails.PlanName = planDetails.TariffPlan;
            RoamingPlanDetails.PlanName = planDetails.TariffPlan;

            // Same fallback as the SubscriptionType property, evaluated once here to pick the
            // selection rules.
            switch (UserManager.Instance.ActiveUser?.GetSelectedNumber()?.SubscriptionType ?? Enum.SubscriptionType.PREPAID)
            {
                case Enum.SubscriptionType.PREPAID:

                    // Start of the current month in local time: any moment in a month gives the
                    // first day of that month at 00:00. Bundle items expiring before it are
                    // dropped from the additional-bundle lists below.
                    long fromThisDateMillis = DateUtils.GetUnixTimestamp(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1));

                    // Flattens to bundle and item pairs so the filter can test the parent bundle's
                    // type while keeping only the item. VOICE_AND_SMS items also match the SMS
                    // query, so the same item can appear under both voice and SMS.
                    var mainVoiceBundle = usageDetailsList
                        .SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                        .Where(a => a.bundle.BundleType == Enum.BundleType.MAIN && (a.bundleItem.Type == Enum.ServiceType.VOICE || a.bundleItem.Type == Enum.ServiceType.VOICE_AND_SMS))
                        .Select(a => a.bundleItem);
                    // The query is deferred, so Count() and every later Where enumerate
                    // usageDetailsList again from the start.
                    if (mainVoiceBundle != null && mainVoiceBundle.Count() > 0)
                    {
                        // Picks the first item, in list order, that has no plan name in either
                        // language or whose English or Arabic plan name equals the tariff plan.
                        // Example: items A(PlanName "X") and B(both names null) with tariff "Y"
                        // gives B. The chosen bar item is not checked against the expiry cutoff.
                        BundleItem mainBundle = mainVoiceBundle.Where(arg => (arg.PlanName == null && arg.PlanNameAr == null) || ((arg.PlanName != null && arg.PlanName.Equals(LocalPlanDetails.PlanName) || (arg.PlanNameAr != null && arg.PlanNameAr.Equals(LocalPlanDetails.PlanName))))).FirstOrDefault();
                        if (mainBundle != null)
                        {
                            LocalPlanDetails.VoiceBarInfo = getConsumptionData(mainBundle);
                            // Excludes the bar item, and any item equal to it, so it does not also
                            // appear in the list. When nothing matched, every item stays in the
                            // list.
                            mainVoiceBundle = mainVoiceBundle.Where(bundleItem => !bundleItem.Equals(mainBundle));
                        }
                        LocalPlanDetails.VoiceBundles = mainVoiceBundle
                            .Where(obj => obj.expiryDate >= fromThisDateMillis)
                            .Cast<IUsageDetail>()
                            .ToList();
                    }

                    // Same pattern as voice, for SMS and VOICE_AND_SMS items of MAIN bundles.
                    var mainSmsBundle = usageDetailsList
                        .SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                        .Where(a => a.bundle.BundleType == Enum.BundleType.MAIN && (a.bundleItem.Type == Enum.ServiceType.SMS || a.bundleItem.Type == Enum.ServiceType.VOICE_AND_SMS))
                        .Select(a => a.bundleItem);
                    if (mainSmsBundle != null && mainSmsBundle.Count() > 0)
                    {
                        BundleItem mainBundle = mainSmsBundle.Where(arg => (arg.PlanName == null && arg.PlanNameAr == null) || ((arg.PlanName != null && arg.PlanName.Equals(LocalPlanDetails.PlanName) || (arg.PlanNameAr != null && arg.PlanNameAr.Equals(LocalPlanDetails.PlanName))))).FirstOrDefault();
                        if (mainBundle != null)
                        {
                            LocalPlanDetails.SMSBarInfo = getConsumptionData(mainBundle);
                            mainSmsBundle = mainSmsBundle.Where(bundleItem => !bundleItem.Equals(mainBundle));
                        }
                        LocalPlanDetails.SmsBundles = mainSmsBundle
                            .Where(obj => obj.expiryDate >= fromThisDateMillis)
                            .Cast<IUsageDetail>()
                            .ToList();
                    }

                    // Same pattern for DATA and ADDITIONAL_DATA items of MAIN bundles.
                    var mainDataBundle = usageDetailsList
                        .SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                        .Where(a => a.bundle.BundleType == Enum.BundleType.MAIN && (a.bundleItem.Type == Enum.ServiceType.DATA || a.bundleItem.Type == Enum.ServiceType.ADDITIONAL_DATA))
                        .Select(a => a.bundleItem);
                    if (mainDataBundle != null && mainDataBundle.Count() > 0)
                    {
                        BundleItem mainBundle = mainDataBundle.Where(arg => (arg.PlanName == null && arg.PlanNameAr == null) || ((arg.PlanName != null && arg.PlanName.Equals(LocalPlanDetails.PlanName) || (arg.PlanNameAr != null && arg.PlanNameAr.Equals(LocalPlanDetails.PlanName))))).FirstOrDefault();
                        if (mainBundle != null)
                        {
                            LocalPlanDetails.DataBarInfo = getConsumptionData(mainBundle);
                            mainDataBundle = mainDataBundle.Where(bundleItem => !bundleItem.Equals(mainBundle));
                        }
                        LocalPlanDetails.DataBundles = mainDataBundle
                            .Where(obj => obj.expiryDate >= fromThisDateMillis)
                            .Cast<IUsageDetail>()
                            .ToList();
                    }

                    // Roaming has no voice query, so RoamingPlanDetails voice fields stay unset in
                    // this branch.
                    var RoamingSmsBundle = usageDetailsList
                       .SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                       .Where(a => a.bundle.BundleType == Enum.BundleType.ROAMING && (a.bundleItem.Type == Enum.ServiceType.SMS || a.bundleItem.Type == Enum.ServiceType.VOICE_AND_SMS))
                        .Select(a => a.bundleItem);
                    if (RoamingSmsBundle != null && RoamingSmsBundle.Count() > 0)
                    {
                        // Roaming ignores plan names and takes the first item that is unexpired
                        // and has RemainingAmount above zero. Example: R1 expired, R2 valid with 0
                        // left, R3 valid with 50 left gives R3 as the bar. The list then holds
                        // only R2, because R1 fails the expiry filter.
                        BundleItem mainBundle = RoamingSmsBundle.Where(arg => arg.expiryDate >= fromThisDateMillis && arg.RemainingAmount > 0)
                            .FirstOrDefault();
                        if (mainBundle != null)
                        {
                            RoamingPlanDetails.SMSBarInfo = getConsumptionData(mainBundle);
                            RoamingSmsBundle = RoamingSmsBundle.Where(bundleItem => !bundleItem.Equals(mainBundle));
                        }
                        RoamingPlanDetails.SmsBundles = RoamingSmsBundle
                            .Where(obj => obj.expiryDate >= fromThisDateMillis)
                            .Cast<IUsageDetail>()
                            .ToList();
                    }

                    var RoamingDataBundle = usageDetailsList
                        .SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                        .Where(a => a.bundle.BundleType == Enum.BundleType.ROAMING && (a.bundleItem.Type == Enum.ServiceType.DATA || a.bundleItem.Type == Enum.ServiceType.ADDITIONAL_DATA))
                        .Select(a => a.bundleItem);
                    if (RoamingDataBundle != null && RoamingDataBundle.Count() > 0)
                    {
                        // Same rule as roaming SMS: first unexpired item with a positive remaining
                        // amount.
                        BundleItem mainBundle = RoamingDataBundle.Where(arg => arg.expiryDate >= fromThisDateMillis && arg.RemainingAmount > 0)
                            .FirstOrDefault();
                        if (mainBundle != null)
                        {
                            RoamingPlanDetails.DataBarInfo = getConsumptionData(mainBundle);
                            RoamingDataBundle = RoamingDataBundle.Where(bundleItem => !bundleItem.Equals(mainBundle));
                        }
                        RoamingPlanDetails.DataBundles = RoamingDataBundle
                            .Where(obj => obj.expiryDate >= fromThisDateMillis)
                            .Cast<IUsageDetail>()
                            .ToList();
                    }
                    break;

                // Digital plans match on the parent bundle's display names rather than item plan
                // names, apply no expiry cutoff, and build no SMS entries. Equals is called on
                // BundleDisplayNameEn and BundleDisplayNameAr, so both must be non-null for every
                // MAIN and ROAMING bundle in the list.
                case Enum.SubscriptionType.PREPAID_DIGITAL:

                    // Only the first voice item of a matching bundle becomes the bar. Other voice
                    // items in that bundle land in neither the bar nor the list, because the next
                    // query excludes the whole bundle.
                    var mainDigitalVoiceBundle = usageDetailsList
                        .SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                        .Where(a => a.bundle.BundleType == Enum.BundleType.MAIN && (a.bundle.BundleDisplayNameEn.Equals(LocalPlanDetails.PlanName) || a.bundle.BundleDisplayNameAr.Equals(LocalPlanDetails.PlanName)) && (a.bundleItem.Type == Enum.ServiceType.VOICE || a.bundleItem.Type == Enum.ServiceType.VOICE_AND_SMS))
                        .Select(a => a.bundleItem)
                        .FirstOrDefault();
                    if (mainDigitalVoiceBundle != null)
                    {
                        LocalPlanDetails.VoiceBarInfo = getConsumptionData(mainDigitalVoiceBundle);
                    }
                    // The complement of the query above: voice items of MAIN bundles whose English
                    // and Arabic display names both differ from the plan name, all kept regardless
                    // of expiry.
                    var additionalDigitalVoiceBundle = usageDetailsList
                       .SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                       .Where(a => a.bundle.BundleType == Enum.BundleType.MAIN && !a.bundle.BundleDisplayNameEn.Equals(LocalPlanDetails.PlanName) && !a.bundle.BundleDisplayNameAr.Equals(LocalPlanDetails.PlanName) && (a.bundleItem.Type == Enum.ServiceType.VOICE || a.bundleItem.Type == Enum.ServiceType.VOICE_AND_SMS))
                        .Select(a => a.bundleItem);
                    LocalPlanDetails.VoiceBundles = additionalDigitalVoiceBundle.Cast<IUsageDetail>().ToList();

                    // Data counterpart of the digital voice bar, again taking only the first
                    // matching item.
                    var mainDigitalDataBundle = usageDetailsList
                        .SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                        .Where(a => a.bundle.BundleType == Enum.BundleType.MAIN && (a.bundle.BundleDisplayNameEn.Equals(LocalPlanDetails.PlanName) || a.bundle.BundleDisplayNameAr.Equals(LocalPlanDetails.PlanName)) && (a.bundleItem.Type == Enum.ServiceType.DATA || a.bundleItem.Type == Enum.ServiceType.ADDITIONAL_DATA))
                        .Select(a => a.bundleItem).FirstOrDefault();
                    if (mainDigitalDataBundle != null)
                    {
                        LocalPlanDetails.DataBarInfo = getConsumptionData(mainDigitalDataBundle);
                    }
                    // Every data item from other MAIN bundles goes to the list, with no expiry
                    // filter and no removal step needed, since the bar's bundle is excluded by
                    // name.
                    var additionalDigitalDataBundle = usageDetailsList
                        .SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                        .Where(a => a.bundle.BundleType == Enum.BundleType.MAIN && !a.bundle.BundleDisplayNameEn.Equals(LocalPlanDetails.PlanName) && !a.bundle.BundleDisplayNameAr.Equals(LocalPlanDetails.PlanName) && (a.bundleItem.Type == Enum.ServiceType.DATA || a.bundleItem.Type == Enum.ServiceType.ADDITIONAL_DATA))
                        .Select(a => a.bundleItem);
                    LocalPlanDetails.DataBundles = additionalDigitalDataBundle.Cast<IUsageDetail>().ToList();

                    // RoamingPlanDetails.PlanName holds the same tariff plan as the local one, so
                    // a roaming bundle must carry the tariff plan's display name to supply the
                    // bar.
                    var mainRoamingDigitalDataBundle = usageDetailsList
                        .SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                        .Where(a => a.bundle.BundleType == Enum.BundleType.ROAMING && (a.bundle.BundleDisplayNameEn.Equals(RoamingPlanDetails.PlanName) || a.bundle.BundleDisplayNameAr.Equals(RoamingPlanDetails.PlanName)) && (a.bundleItem.Type == Enum.ServiceType.DATA || a.bundleItem.Type == Enum.ServiceType.ADDITIONAL_DATA))
                        .Select(a => a.bundleItem).FirstOrDefault();
                    if (mainRoamingDigitalDataBundle != null)
                    {
                        RoamingPlanDetails.DataBarInfo = getConsumptionData(mainRoamingDigitalDataBundle);
                    }
                    var additionalRoamingDigitalDataBundle = usageDetailsList
                        .SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                        .Where(a => a.bundle.BundleType == Enum.BundleType.ROAMING && !a.bundle.BundleDisplayNameEn.Equals(RoamingPlanDetails.PlanName) && !a.bundle.BundleDisplayNameAr.Equals(RoamingPlanDetails.PlanName) && (a.bundleItem.Type == Enum.ServiceType.DATA || a.bundleItem.Type == Enum.ServiceType.ADDITIONAL_DATA))
                        .Select(a => a.bundleItem);
                    RoamingPlanDetails.DataBundles = additionalRoamingDigitalDataBundle.Cast<IUsageDetail>().ToList();
                    break;
            }
        }

        /// <summary>
        /// Packs a bundle item into a six-value tuple in a fixed order: English name, Arabic name,
        /// consumed amount, total amount, remaining text, total text. Readers of the bar info can
        /// only tell the values apart by position, so reordering changes their meaning.
        /// </summary>
        private Tuple<string, string, double, double, string, string> getConsumptionData(BundleItem usageItem)
        {
            return Tuple.Create(usageItem.bundleDisplayNameEn, usageItem.bundleDisplayNameAr, usageItem.ConsumedAmmount, usageItem.TotalAmount, usageItem.RemainingText, usageItem.TotalText);
        }
    }
}
