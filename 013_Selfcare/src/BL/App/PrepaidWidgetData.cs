/*
 * Builds the data behind the prepaid home widget: the current balance, any extra recharge
 * balances, an optional expiry date, and up to three usage bars for voice, SMS and data. Two
 * constructors fill the same DataplanDetailsObject. One reads a prepaid account-details response.
 * The other reads MX prepaid data, where the balance comes from the first recharge balance and the
 * plan name is a fixed, language-dependent label. For each bar, bundles are flattened into their
 * items, items from MAIN bundles of the right service type are kept, and the first item whose plan
 * name is absent or matches is packed into a tuple by getConsumptionData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using Selfcare.Utils;

namespace Selfcare.BL.App
{
    /// <summary>
    /// Prepaid form of DataPlanBaseInfo. Every property has a private setter, so all state is set
    /// once in a constructor. The parameterless constructor leaves the strings and lists null and
    /// HasExpirationDate false.
    /// </summary>
    public class PrepaidWidgetData : DataPlanBaseInfo
    {
        /// <summary>
        /// Gets a value indicating whether this <see cref="T:Selfcare.BL.App.PrepaidWidgetData"/> has expiration date.
        /// </summary>
        /// <value><c>true</c> if has expiration date; otherwise, <c>false</c>.</value>
        public bool HasExpirationDate { get; private set; }

        /// <summary>
        /// Gets the expiration date.
        /// </summary>
        /// <value>The expiration date.</value>
        public string ExpirationDate { get; private set; }

        /// <summary>
        /// Gets the current balance.
        /// </summary>
        /// <value>The current balance.</value>
        public string CurrentBalance { get; private set; }

        /// <summary>
        /// Gets the additional recharge balances.
        /// </summary>
        /// <value>The additional recharge balances.</value>
        public List<GetMoreRechargeBalanceResponse> MoreBalances { get; private set; }

        /// <summary>
        /// Gets the type of the subscription.
        /// </summary>
        /// <value>The type of the subscription.</value>
        public override SubscriptionType SubscriptionType
        {
            get { return SubscriptionType.PREPAID; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Selfcare.BL.App.PrepaidWidgetData"/> class.
        /// </summary>
        public PrepaidWidgetData()
        {
        }

        /// <summary>
        /// planDetails is dereferenced at once, so it must not be null. usageDetailsList may be
        /// null. rechargeBalances is stored exactly as passed, including null, whenever
        /// AccountBalance is non-null.
        /// </summary>
        public PrepaidWidgetData(string userMsisdn, List<UsagePrepaidDetailsItem> usageDetailsList, GetPrepaidAccountDetailsResponse planDetails, List<GetMoreRechargeBalanceResponse> rechargeBalances)
        {
            CurrentBalance = planDetails.AccountBalance;
            // Extra balances are kept only when a main balance exists. Otherwise the widget gets
            // an empty list rather than balances with no main figure.
            if (CurrentBalance != null)
            {
                MoreBalances = rechargeBalances;
            }else
            {
                MoreBalances = new List<GetMoreRechargeBalanceResponse>();
            }

            // The formatted date is assigned whatever the raw value is. The flag below is the real
            // signal: a raw value of zero or less leaves HasExpirationDate false.
            ExpirationDate = DateUtils.DatetimeFormatter(planDetails.ExpirationDate, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");
            if (planDetails.ExpirationDate > 0)
            {
                HasExpirationDate = true;
            }
            // PlanName must be set before the three filters below, because each one compares item
            // names against it.
            LocalPlanDetails = new DataplanDetailsObject();
            LocalPlanDetails.PlanName = planDetails.TariffPlan;
            // An empty list makes each SelectMany yield nothing, so all three bars stay unset
            // instead of the chain throwing.
            if (usageDetailsList == null) usageDetailsList = new List<UsagePrepaidDetailsItem>();

            // Each item is paired with its parent bundle so the MAIN filter can read
            // BundleType. VOICE_AND_SMS items feed both the voice bar here and the SMS bar below.
            var usageItemVoice = usageDetailsList?.SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                                     ?.Where(a => a.bundle.BundleType == BundleType.MAIN && (a.bundleItem.Type == ServiceType.VOICE || a.bundleItem.Type == ServiceType.VOICE_AND_SMS))
                                     ?.Select(a => a.bundleItem);

                // Count() runs the whole query once, and the Where below runs it again. Each bar
                // is assigned only when some item passes the plan-name test.
                if (usageItemVoice != null && usageItemVoice.Count() > 0)
                {
                    // An item with neither an English nor an Arabic plan name counts as generic
                    // and always matches. Otherwise either name must equal PlanName exactly, using
                    // case-sensitive Equals. Example: with PlanName "A" and items [Y/Y, null/null,
                    // A/…] in that order, the null/null item wins because FirstOrDefault takes the
                    // earliest match.
                    var usageItemVoicePlan = usageItemVoice.Where(arg => (arg.PlanName == null && arg.PlanNameAr == null) || (arg.PlanName!=null && arg.PlanName.Equals(LocalPlanDetails.PlanName)) || (arg.PlanNameAr != null && arg.PlanNameAr.Equals(LocalPlanDetails.PlanName))).FirstOrDefault();
                    if (usageItemVoicePlan != null)
                    {
                        LocalPlanDetails.VoiceBarInfo = getConsumptionData(usageItemVoicePlan);                    
                    }
                }

            // The same VOICE_AND_SMS item that fed the voice bar can also be picked here, so both
            // bars may show one shared allowance.
            var usageItemSms = usageDetailsList?.SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                                    ?.Where(a => a.bundle.BundleType == BundleType.MAIN && (a.bundleItem.Type == ServiceType.SMS || a.bundleItem.Type == ServiceType.VOICE_AND_SMS))
                                    ?.Select(a => a.bundleItem);

                if (usageItemSms != null && usageItemSms.Count() > 0)
                {
                    var usageItemSmsPlan = usageItemSms.Where(arg => (arg.PlanName == null && arg.PlanNameAr == null) || (arg.PlanName != null && arg.PlanName.Equals(LocalPlanDetails.PlanName)) || (arg.PlanNameAr != null && arg.PlanNameAr.Equals(LocalPlanDetails.PlanName))).FirstOrDefault();
                    if (usageItemSmsPlan != null)
                    {
                        LocalPlanDetails.SMSBarInfo = getConsumptionData(usageItemSmsPlan);                        
                    }
                }

                // DATA and ADDITIONAL_DATA items compete for one bar. When several match, bundle
                // order decides which one is shown.
                var usageItemData = usageDetailsList?.SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                                      ?.Where(a => a.bundle.BundleType == BundleType.MAIN && (a.bundleItem.Type == ServiceType.DATA || a.bundleItem.Type == ServiceType.ADDITIONAL_DATA))
                                      ?.Select(a => a.bundleItem);

                if (usageItemData != null && usageItemData.Count() > 0)
                {
                    var usageItemDataPlan = usageItemData.Where(arg => (arg.PlanName == null && arg.PlanNameAr == null) || (arg.PlanName != null && arg.PlanName.Equals(LocalPlanDetails.PlanName)) || (arg.PlanNameAr!=null && arg.PlanNameAr.Equals(LocalPlanDetails.PlanName))).FirstOrDefault();
                    if (usageItemDataPlan != null)
                    {
                        LocalPlanDetails.DataBarInfo = getConsumptionData(usageItemDataPlan);                    
                    }
                }
        }
        
        // MX PREPAID 

        public PrepaidWidgetData(string userMsisdn, List<UsagePrepaidDetailsItem> usageDetailsList, MxPrepaidData planDetails, List<GetMoreRechargeBalanceResponse> rechargeBalances)
        {
            // The balance is the first recharge entry's balance turned into text. If the list is
            // null or empty, CurrentBalance stays null and MoreBalances becomes an empty list
            // below.
            CurrentBalance = rechargeBalances?.FirstOrDefault()?.balance.ToString();

            if (CurrentBalance != null)
            {
                MoreBalances = rechargeBalances;
            }
            else
            {
                MoreBalances = new List<GetMoreRechargeBalanceResponse>();
            }

            // MX prepaid data carries no expiry here, so ExpirationDate stays null and only this
            // flag tells the widget.
            HasExpirationDate = false;
            LocalPlanDetails = new DataplanDetailsObject();
            // The label is taken from Globals.ActiveLanguage at construction time, so a later
            // language change does not update it. Items only match this label or the no-name case,
            // so usage items named after a real tariff are skipped.
            LocalPlanDetails.PlanName = Globals.ActiveLanguage == Language.ENGLISH ? Globals.WIDGET_DIGITAL_EN_PLAN_NAME : Globals.WIDGET_DIGITAL_AR_PLAN_NAME;
            if (usageDetailsList == null) usageDetailsList = new List<UsagePrepaidDetailsItem>();

            // The selection rules are the same as in the first constructor; only the plan name
            // they compare against differs.
            var usageItemVoice = usageDetailsList?.SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                         ?.Where(a => a.bundle.BundleType == BundleType.MAIN && (a.bundleItem.Type == ServiceType.VOICE || a.bundleItem.Type == ServiceType.VOICE_AND_SMS))
                         ?.Select(a => a.bundleItem);

            if (usageItemVoice != null && usageItemVoice.Count() > 0)
            {
                var usageItemVoicePlan = usageItemVoice.Where(arg => (arg.PlanName == null && arg.PlanNameAr == null) || (arg.PlanName != null && arg.PlanName.Equals(LocalPlanDetails.PlanName)) || (arg.PlanNameAr != null && arg.PlanNameAr.Equals(LocalPlanDetails.PlanName))).FirstOrDefault();
                if (usageItemVoicePlan != null)
                {
                    LocalPlanDetails.VoiceBarInfo = getConsumptionData(usageItemVoicePlan);
                }
            }

            var usageItemSms = usageDetailsList?.SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                                    ?.Where(a => a.bundle.BundleType == BundleType.MAIN && (a.bundleItem.Type == ServiceType.SMS || a.bundleItem.Type == ServiceType.VOICE_AND_SMS))
                                    ?.Select(a => a.bundleItem);

            if (usageItemSms != null && usageItemSms.Count() > 0)
            {
                var usageItemSmsPlan = usageItemSms.Where(arg => (arg.PlanName == null && arg.PlanNameAr == null) || (arg.PlanName != null && arg.PlanName.Equals(LocalPlanDetails.PlanName)) || (arg.PlanNameAr != null && arg.PlanNameAr.Equals(LocalPlanDetails.PlanName))).FirstOrDefault();
                if (usageItemSmsPlan != null)
                {
                    LocalPlanDetails.SMSBarInfo = getConsumptionData(usageItemSmsPlan);
                }
            }

            var usageItemData = usageDetailsList?.SelectMany(bundle => bundle.BundleItems, (bundle, bundleItem) => new { bundle, bundleItem })
                                  ?.Where(a => a.bundle.BundleType == BundleType.MAIN && (a.bundleItem.Type == ServiceType.DATA || a.bundleItem.Type == ServiceType.ADDITIONAL_DATA))
                                  ?.Select(a => a.bundleItem);

            if (usageItemData != null && usageItemData.Count() > 0)
            {
                var usageItemDataPlan = usageItemData.Where(arg => (arg.PlanName == null && arg.PlanNameAr == null) || (arg.PlanName != null && arg.PlanName.Equals(LocalPlanDetails.PlanName)) || (arg.PlanNameAr != null && arg.PlanNameAr.Equals(LocalPlanDetails.PlanName))).FirstOrDefault();
                if (usageItemDataPlan != null)
                {
                    LocalPlanDetails.DataBarInfo = getConsumptionData(usageItemDataPlan);
                }
            }
        }

        /// <summary>
        /// Gets the consumption data.
        /// </summary>
        /// <returns>The consumption data.</returns>
        /// <param name="usageItem">Usage item.</param>
        private Tuple<string, string, double, double, string, string> getConsumptionData(BundleItem usageItem)
        {
            // Tuple order is English name, Arabic name, consumed amount, total amount, remaining
            // text, total text. Callers can only read it as Item1 to Item6, so reordering these
            // arguments changes the meaning of every bar.
            return Tuple.Create(usageItem.bundleDisplayNameEn, usageItem.bundleDisplayNameAr, usageItem.ConsumedAmmount, usageItem.TotalAmount, usageItem.RemainingText, usageItem.TotalText);
        }


        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:Selfcare.BL.App.PrepaidWidgetData"/>.
        /// </summary>
        /// <returns>A <see cref="T:System.String"/> that represents the current
        /// <see cref="T:Selfcare.BL.App.PrepaidWidgetData"/>.</returns>
        public override string ToString()
        {
            // Only the four scalar properties are printed. MoreBalances and the usage bars do not
            // appear in this output.
            return string.Format("[PrepaidWidgetData: HasExpirationDate={0}, ExpirationDate={1}, CurrentBalance={2}," +
            " SubscriptionType={3}]", HasExpirationDate, ExpirationDate, CurrentBalance, SubscriptionType);
        }
    }
}
