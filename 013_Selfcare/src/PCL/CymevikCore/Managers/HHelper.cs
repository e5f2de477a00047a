/*
 * Cleans, orders and classifies bundle, addon and balance lists from the billing models, and turns
 * their raw fields into enums, display items and localized expiry text for the self-care screens.
 * Several removal methods edit the passed list, or the bundles' balance lists, in place. The
 * ordering methods build and return new lists, so callers should use the returned value.
 * Classification rests on keyword chains such as GetBalanceType and
 * FromUnitToServiceTypeConverter, where the first match wins. The list filters call GetBalanceType
 * directly or through IsBalanceTypeInValid, and drop zero balances through IsBalanceExpired.
 * Several methods read the active user from UserManager.Instance, and localized text comes from
 * one LanguageManager resolved from SimpleIoc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.DAL.Models;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.Common.BL.Enum;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.Resources;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.Utils;
using PCLImages = Selfcare.PCL.Resources.PclImages;
namespace Selfcare.PCL.CymevikCore.Managers
{
    /// <summary>
    /// Holds no instance fields, so the one shared instance only groups the helpers. Each method
    /// works from its arguments plus the active user in UserManager, the static language manager
    /// and the Globals constants.
    /// </summary>
    public class HHelper
    {
        
        #region Singleton methods
        /// <summary>
        /// Created on the first read of Instance and reused after that. Because the constructor is
        /// private, Instance is the only way code outside the class can obtain a HHelper.
        /// </summary>
        static HHelper _instance;

        public static HHelper Instance
        {
            get
            {

                if (_instance == null)
                {
                    _instance = new HHelper();
                }
                return _instance;
            }
        }

        private HHelper()
        {
        }
        #endregion
        
        /// <summary>
        /// Resolved from SimpleIoc.Default when the type's static fields are initialized, which
        /// happens no later than the first use of HHelper, so LanguageManager must already be
        /// registered in the container by then. Every label, unit text and date template below is
        /// read through this single field.
        /// </summary>
        private static readonly LanguageManager _languageManager = SimpleIoc.Default.GetInstance<LanguageManager>();

        /// <summary>
        /// Removes postpaid addons with IsValid = false and TariffName = currentBasePricePlanName
        /// </summary>
        public void FilterPostPaidAddons(List<Matrixx20UsageDetailsPostpaidItem> addons, string currentBasePricePlanName)
        {
            // Changes the caller's list in place. Because && short-circuits, TariffName is read
            // only for addons that are already invalid, so valid addons may carry a null
            // TariffName while invalid ones need a non-null one.
            addons.RemoveAll(addon => !addon.IsValid && addon.TariffName.Equals(currentBasePricePlanName));
        }

        /// <summary>
        /// If IsValid = false should remove the bundle
        /// Should remove the balance With Threshold = 0
        /// When there no balance then remove the bundle
        /// </summary>
        public List<Matrixx20MxBundle> CleanAddonsLogic(List<Matrixx20MxBundle> addons)
        {
            // The list is changed in place and the same instance is returned. Step order matters:
            // invalid bundles go first, so the balance passes never touch them.
            addons.RemoveAll(item => !item.IsValid);

            // Check if balance is expired
            addons.ForEach(bundle => { bundle.Balances.RemoveAll(balance => IsBalanceExpired(balance)); });
            // Runs after the expiry pass, so a bundle whose balances were all expired disappears
            // here. IsBalanceExpired keeps live Sawalif and Mousbak balances and drops only
            // zero-amount ones.
            addons.RemoveAll(bundle => bundle.Balances.Count == 0);

            // Hide non endless balances whose threshold limit is 0
            addons.ForEach(bundle =>
            {
                            // This pass runs after the empty-bundle removal above, so a bundle
                            // whose remaining balances all have a threshold of "0.0" stays in the
                            // list with an empty Balances collection. The test is exact and
                            // case-sensitive: a name must contain "Endless" with that
                            // capitalisation to be kept, and a threshold written as "0" is not
                            // removed.
                            bundle.Balances.RemoveAll(balance => !balance.Name.Contains("Endless")
                                    && balance.ThresholdLimit == "0.0");
            });

            return addons;
        }


        public void FindPostpaidMainBundleAndRemoveFromList(List<Matrixx20UsageDetailsPostpaidItem> usageDetails,
            string planName)
        {
            // Removes at most one item: the first whose PlanName and PlanNameAr are both null, or
            // whose English or Arabic name equals planName exactly. For example, with items A
            // (PlanName "Gold") and B (both names null) and planName "Silver", B is removed. If
            // nothing matches, FirstOrDefault yields null, and a list with no null entries is left
            // unchanged by Remove.
            usageDetails.Remove(
                usageDetails.FirstOrDefault(arg => (arg.PlanName == null && arg.PlanNameAr == null)
                    || (arg.PlanName != null && arg.PlanName.Equals(planName))
                    || (arg.PlanNameAr != null && arg.PlanNameAr.Equals(planName))));
        }

        public Matrixx20GetPostpaidBillingDetailsResponse GetPostPaidPlanDetails(
            List<Matrixx20GetPostpaidBillingDetailsResponse> planDetalsList, string msisdn)
        {
            // Returns the first entry whose Msisdn equals msisdn, or null when none does, so
            // callers must handle a null result. Entries are checked in order, and each checked
            // entry needs a non-null Msisdn.
            return planDetalsList.FirstOrDefault(detail => detail.Msisdn.Equals(msisdn));
        }

        public List<Selfcare.BL.Models.MxBundle> FilterMxBundlePlans(List<Selfcare.BL.Models.MxBundle> plans)
        {
            // Empty bundles are removed before the balance pass, so a bundle that loses every
            // balance to the type check below stays in the list with no balances.
            plans.RemoveAll(bundle => bundle.balances.Count == 0);

            plans.ForEach(plan =>
            {
                // The type is derived from ClassName, not Name, and any type outside the whitelist
                // in IsBalanceTypeInValid is dropped. For example, a class name containing
                // "welcome" maps to WELCOME, which is not whitelisted, so that balance is removed.
                plan.balances.RemoveAll(balance =>
                    IsBalanceTypeInValid(GetBalanceType(balance.ClassName)));
            });

            // Reads the selected number of the active user, so UserManager.Instance.ActiveUser
            // must be set before this overload is called. The other overload takes the same
            // decision as a flag.
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType ==
                     SubscriptionType.POSTPAID_DIGITAL)
            {
                // SetLatestPlan builds a new list, so only the returned value carries the
                // newest-first order and the IsLatestPlan mark. The caller's list has been
                // filtered in place but keeps its original order.
                plans = SetLatestPlan(plans);
            }

            return plans;
        }

        public List<Matrixx20MxBundle> FilterMxBundlePlans(List<Matrixx20MxBundle> plans, bool isPostpaidDigital)
        {
            // Same steps as the overload above, on the other bundle model, plus a pass that drops
            // balances whose ThresholdLimit is exactly "0.0". Here the postpaid-digital decision
            // comes from the caller instead of the active user.
            plans.RemoveAll(plan => plan.Balances.Count == 0);

            plans.ForEach(plan =>
            {
                plan.Balances.RemoveAll(balance =>
                    IsBalanceTypeInValid(GetBalanceType(balance.ClassName)));
            });
            plans.ForEach(plan =>
            {
                // Unlike CleanAddonsLogic, this pass removes zero-threshold balances whatever
                // their name, Endless ones included, and bundles emptied by it are not removed.
                plan.Balances.RemoveAll(balance =>
                    balance.ThresholdLimit == "0.0");
            });

            // When true, the plans come back newest first with the newest one marked.
            // GetDigitalPlanExpiresText relies on that mark to choose the renewal wording for
            // postpaid digital plans.
            if (isPostpaidDigital)
            {
                plans = SetLatestPlan(plans);
            }

            return plans;
        }

        List<Matrixx20MxBundle> SetLatestPlan(List<Matrixx20MxBundle> plans)
        {
            // OrderBy is a stable sort, so plans with equal StartTime keep their input order.
            // Example: start times 5, 9, 7 sort to 5, 7, 9; the plan with 9 is marked, and after
            // the reverse the result is 9, 7, 5.
            var sortedList = plans.OrderBy(plan => plan.StartTime).ToList();
            // Only the last element, the one with the latest start time, gets IsLatestPlan = true.
            if (sortedList.Count > 0) sortedList[sortedList.Count - 1].IsLatestPlan = true;
            // Reversing turns ascending order into newest first, so the marked plan ends up at
            // index 0. Among plans tied on StartTime, the one later in the input is marked, and it
            // comes first after the reverse.
            sortedList.Reverse();
            return sortedList;
        }

        List<Selfcare.BL.Models.MxBundle> SetLatestPlan(List<Selfcare.BL.Models.MxBundle> plans)
        {
            // Same algorithm as the overload above for the other bundle model: an ascending stable
            // sort on StartTime, then the last plan is marked, then the list is reversed so the
            // marked plan is first.
            var sortedList = plans.OrderBy(plan => plan.StartTime).ToList();
            if (sortedList.Count > 0) sortedList[sortedList.Count - 1].IsLatestPlan = true;
            sortedList.Reverse();
            return sortedList;
        }



        public List<Matrixx20MxBundle> FilterBasePlansAndOrderListByStatus(
            List<Matrixx20MxBundle> _basePlanBundles)
        {
            // Sorts recurring plans first, because false orders before true and the key is
            // !IsRecurring. Ties go by ExpiryOrRenewalDate ascending, then invalid before valid.
            // The sort builds a new list, so the caller's list keeps its members and order,
            // although the bundles are shared and their balances are edited below.
            _basePlanBundles = _basePlanBundles.OrderBy(item => !item.IsRecurring)
                    .ThenBy(item => item.ExpiryOrRenewalDate)
                    .ThenBy(item => item.IsValid).ToList();

            // Only Status values exactly "1" or "ACTIVE" survive. The comparison is
            // case-sensitive, so "active" is dropped, and each bundle needs a non-null Status.
            // Where keeps the sorted order.
            var basePlansList = _basePlanBundles
                .Where(item => item.Status.Equals("1") || item.Status.Equals("ACTIVE"))
                .ToList();
            // After this step every remaining plan is valid and recurring, so only the
            // ExpiryOrRenewalDate key still affects the order.
            basePlansList.RemoveAll(item => !item.IsValid || !item.IsRecurring);
            basePlansList.ForEach(
                bundle => { bundle.Balances.RemoveAll(balance => IsBalanceExpired(balance)); });
            basePlansList.ForEach(bundle =>
            {
                // Welcome balances are detected from the balance Name here, while
                // FilterMxBundlePlans classifies by ClassName. A name such as "Welcome bonus" maps
                // to WELCOME and is dropped.
                bundle.Balances.RemoveAll(balance => GetBalanceType(balance.Name) == DataBillInformationTypeEnum.WELCOME);
            });
            // Runs last, so bundles emptied by either balance pass are removed. Example: a bundle
            // holding only an expired zero balance and a welcome balance has none left and is
            // dropped.
            basePlansList.RemoveAll(bundle => bundle.Balances.Count == 0);

            return basePlansList;
        }

        public List<Matrixx20MxBundle> FilterBasePlansAndOrderList(List<Matrixx20MxBundle> _basePlanBundles)
        {
            // Like FilterBasePlansAndOrderListByStatus, but ordered by PurchaseTime instead of
            // ExpiryOrRenewalDate, with no Status filter and with non-recurring plans kept.
            // Recurring plans come first, then one-off plans, each group with the oldest purchase
            // first.
            var basePlansList = _basePlanBundles.OrderBy(item => !item.IsRecurring)
                    .ThenBy(item => item.PurchaseTime)
                    .ThenBy(item => item.IsValid).ToList();
           
            basePlansList.RemoveAll(item => !item.IsValid);

            basePlansList.ForEach(
                bundle => { bundle.Balances.RemoveAll(balance => IsBalanceExpired(balance)); });
            basePlansList.ForEach(bundle =>
            {
                bundle.Balances.RemoveAll(balance => GetBalanceType(balance.Name) == DataBillInformationTypeEnum.WELCOME);
            });
            // Same final cleanup as the status variant: expired and welcome balances are removed
            // first, then any bundle left with no balances.
            basePlansList.RemoveAll(bundle => bundle.Balances.Count == 0);

            return basePlansList;
        }


        public string GetDigitalPlanExpiresText(bool isPostpaidDigital, Matrixx20MxBundle plan)
        {
            // For postpaid digital plans that carry a PriorityAttribute, its endTimeMessage is
            // shown as is and no date is formatted. A missing message gives an empty string rather
            // than a fallback date.
            if (isPostpaidDigital && plan.PriorityAttribute != null)
            {
                if (plan.PriorityAttribute.endTimeMessage == null)
                {
                    return "";
                }
                else
                {
                    return plan.PriorityAttribute.endTimeMessage;
                }
            }
            else
            {
                // Postpaid digital plans take the end time of their first balance, falling back to
                // 0 when there are no balances. Other plans use the plan's own EndTime. The date
                // is formatted day/month/year with "/" separators.
                var DateText = isPostpaidDigital ? (plan.Balances.FirstOrDefault()?.EndTime ?? 0).DatetimeFormatter(DateUtils.DateFormats.DAY2_MONTH_YEAR, "/") : plan.EndTime.DatetimeFormatter(DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");
                // The time part is computed from the same timestamp. When GetTimeFromDate returns
                // an empty string, only the date is shown; otherwise date and time are joined with
                // PclConstants.COMMA.
                string timeText = DateUtils.GetTimeFromDate(isPostpaidDigital ? plan.Balances.FirstOrDefault()?.EndTime ?? 0 : plan.EndTime);

                // IsLatestPlan is only set by SetLatestPlan, so postpaid digital plans get the
                // renewal wording only after FilterMxBundlePlans has run with the postpaid-digital
                // flag. Older plans of that list, and non-recurring plans of other types, get the
                // expiry wording.
                if ((isPostpaidDigital && plan.IsLatestPlan) || (!isPostpaidDigital && plan.IsRecurringSubscription))
                {
                    // RenewsInDate is used as a format template: its {0} placeholder receives the
                    // date text, or the date and time joined by PclConstants.COMMA.
                    return $"{string.Format(_languageManager.Language.Label.RenewsInDate, timeText == string.Empty ? DateText : DateText + PclConstants.COMMA + timeText)}";
                }
                else
                {
                    // The expiry wording is the ExpiryDate label, then PclConstants.WHITE_SPACE,
                    // then the same date or date-and-time text used for renewals.
                    return _languageManager.Language.Label.ExpiryDate + PclConstants.WHITE_SPACE + (timeText == string.Empty ? DateText : DateText + PclConstants.COMMA + timeText);
                }
            }
        }

        public string GetB2BDigitalPlanExpiresText(bool isRecurring, long expirtDate)
        {
            // expirtDate is the single timestamp used for both the date and the time text. The
            // date is formatted day/month/year with "/" separators.
            var DateText =  expirtDate.DatetimeFormatter(DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");
            string timeText = DateUtils.GetTimeFromDate(expirtDate);
            // Drops the last two characters of the time text. Shorter text is left as it is.
            // A text of exactly two characters becomes empty, and then only the date is shown.
            if (timeText.Length >= 2)
                timeText = timeText.Substring(0, timeText.Length - 2);

            // Recurring bundles get the RenewsInDate template. Others get the ExpiryDate label
            // followed by a colon and a space, unlike the white-space-only separator in
            // GetDigitalPlanExpiresText.
            if (isRecurring)
                return $"{string.Format(_languageManager.Language.Label.RenewsInDate, timeText == string.Empty ? DateText : DateText + PclConstants.COMMA + timeText)}";
            else
                return $"{_languageManager.Language.Label.ExpiryDate}: {(timeText == string.Empty ? DateText : DateText + PclConstants.COMMA + timeText)}";
        }

        public string GetDigitalPlanExpiresText(bool isPostpaidDigital, Selfcare.BL.Models.MxBundle plan)
        {
            // Same branching as the overload above, but dates come from ExpiryOrRenewalDate and no
            // time of day is appended. Postpaid digital plans use their first balance's date, with
            // 0 when there are no balances.
            if (isPostpaidDigital && plan.PriorityAttribute != null)
            {
                if (plan.PriorityAttribute.endTimeMessage == null)
                {
                    return "";
                }
                else
                {
                    return plan.PriorityAttribute.endTimeMessage;
                }
            }
            else
            {
                var DateText = isPostpaidDigital ? (plan.balances.FirstOrDefault()?.ExpiryOrRenewalDate ?? 0).DatetimeFormatter(DateUtils.DateFormats.DAY2_MONTH_YEAR, "/") : plan.ExpiryOrRenewalDate.DatetimeFormatter(DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");
                
                // && binds tighter than ||, so this reads as (postpaid digital and latest) or (not
                // postpaid digital and recurring subscription), the same test as the overload
                // above.
                if (isPostpaidDigital && plan.IsLatestPlan || !isPostpaidDigital && plan.IsRecurringSubscription)
                {
                    return $"{string.Format(_languageManager.Language.Label.RenewsInDate, DateText)}";
                }
                else
                {
                    return _languageManager.Language.Label.ExpiryDate + PclConstants.WHITE_SPACE + DateText;
                }
            }
        }

        public string GetMiniBillSummaryBillDateText(long billDate)
        {
            // Formats the bill date as day/month/year with "/" separators and places it into the
            // {0} placeholder of the BilldateLabel template.
            var DateText = billDate.DatetimeFormatter(DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");

            return string.Format(_languageManager.Language.Label.BilldateLabel, DateText);
        }

        public double GetPrepaidDigitalMainCredit(List<Matrixx20MxBalance> balances)
        {
            try
            {
                // Returns 0 for a null or empty list. Any exception in the lookup is swallowed and
                // also yields 0. When no balance matches, FirstOrDefault returns null and reading
                // AvailableAmount on it throws, which lands in the empty catch.
                if (balances != null && balances.Count > 0)
                {
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                    {
                        // For EC users the main credit is found by ResourceId alone. If several
                        // balances share it, the first match wins.
                        return balances.FirstOrDefault(balance => balance.ResourceId == Globals.MAIN_CREDIT_BALANCE).AvailableAmount.ToDouble();
                    }
                    else
                    {
                        // Other users need both the main-credit class id and the prepaid
                        // main-balance template id, the same test as IsMainBalance.
                        return balances.FirstOrDefault(balance => balance.ClassId == Globals.MAIN_CREDIT_BALANCE && balance.TemplateId == Globals.MATRIXX_PREPAID_MAIN_BALANCE_TEMPLATE_ID).AvailableAmount.ToDouble();
                    }
                }
            }
            catch (Exception)
            {
            }

            // Reached for null or empty input and after any caught exception, so 0 can mean either
            // no credit or no matching balance.
            return 0;
        }

            public double GetPrepaidDigitalMainCredit(List<Selfcare.BL.Models.MxBalance> balances)
        {
            try
            {
                if (balances != null && balances.Count > 0)
                {
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                    {
                        // Same lookup as the overload above for the other balance model, except
                        // that EC users are matched on Id instead of ResourceId. A missing match
                        // also ends in the catch and returns 0.
                        return balances.FirstOrDefault(balance => balance.Id == Globals.MAIN_CREDIT_BALANCE).AvailableAmount.ToDouble();
                    }
                    else
                    {
                        return balances.FirstOrDefault(balance => balance.ClassId == Globals.MAIN_CREDIT_BALANCE && balance.TemplateId == Globals.MATRIXX_PREPAID_MAIN_BALANCE_TEMPLATE_ID).AvailableAmount.ToDouble();
                    }
                }
            }
            catch (Exception)
            {
            }

            return 0;
        }

        public List<Matrixx20MxBalance> FilterPrepaidCreditBalances(List<Matrixx20MxBalance> balances)
        {
            // Digital and LTE digital prepaid users get the list back untouched. The active user
            // must be set.
            if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
            {
                return balances;
            }

            // For other users the list is edited in place. It keeps only balances in the
            // main-credit class whose TemplateId is not the prepaid main-balance template, that
            // is, main-credit-class balances that IsMainBalance would reject.
            balances.RemoveAll(balance => balance.ClassId != Globals.MAIN_CREDIT_BALANCE || balance.TemplateId == Globals.MATRIXX_PREPAID_MAIN_BALANCE_TEMPLATE_ID);

            return balances;
        }

        public Matrixx20SubscriptionTypeEnum GetPlanType(string type)
        {
            // Case-insensitive through ToUpper: "postpaid" and "Postpaid" both map to
            // POSTPAID_DIGITAL. Any other text, including "postpaid_digital", maps to UNKNOWN.
            // type must not be null.
            switch (type.ToUpper())
            {
                case "POSTPAID":
                    return Matrixx20SubscriptionTypeEnum.POSTPAID_DIGITAL;
                case "PREPAID":
                    return Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL;
                default:
                    return Matrixx20SubscriptionTypeEnum.UNKNOWN;
            }
        }

        /// <summary>
        /// Get balance type eg Data, Voice, SMS...
        /// </summary>
        /// <param name="balanceName"></param>
        /// <returns></returns>
        public DataBillInformationTypeEnum GetBalanceType(string balanceName)
        {
            // Matching is by substring on the lowercased name, and the first branch that matches
            // decides, so branch order is part of the rule. For example, "Social Data Plus" hits
            // the social-data-plus branch before the later data-and-social branch that would
            // return ENDLESS_SOCIAL. Likewise, "WhatsApp Data" returns WHATSAPP_DATA before the
            // endless-WhatsApp test is reached. balanceName must not be null.
            if (balanceName.ToLower().Contains("local-ind-pak-ban") || balanceName.ToLower().Contains("local + india, pakistan"))
            {
                return DataBillInformationTypeEnum.VOICE_IND_PAK_BAN;
            }
            else if (balanceName.ToLower().Contains("internet")
                    && balanceName.ToLower().Contains("local") && balanceName.ToLower().Contains("gcc"))
            {
                // Example: "Internet Local + GCC" contains internet, local and gcc, so it returns
                // DATA_LOCAL_GCC. Without "gcc" the name moves on to later branches.
                return DataBillInformationTypeEnum.DATA_LOCAL_GCC;
            }
            else if (balanceName.ToLower().Contains("roaming") && balanceName.ToLower().Contains("internet"))
            {
                return DataBillInformationTypeEnum.ROAMING_DATA;
            }
            else if (balanceName.ToLower().Contains("ind-pak-ban-gcc"))
            {
                return DataBillInformationTypeEnum.VOICE_IND_PAK_BAN_GCC;
            }
            else if (balanceName.ToLower().Contains("100% bonus"))
            {
                return DataBillInformationTypeEnum.DATA_100PERCENT_BONUS;
            }
            else if (balanceName.ToLower().Contains("localdata"))
            {
                return DataBillInformationTypeEnum.DATA;
            }
            else if (balanceName.ToLower().Contains("localvoice"))
            {
                return DataBillInformationTypeEnum.VOICE;
            }
            else if (balanceName.ToLower().Contains("crossvoice"))
            {
                return DataBillInformationTypeEnum.VOICE_IND_PAK_BAN;
            }
            else if (balanceName.ToLower().Contains("whatsapp") && balanceName.ToLower().Contains("data"))
            {
                return DataBillInformationTypeEnum.WHATSAPP_DATA;
            }
            else if (balanceName.ToLower().Contains("endless") && balanceName.ToLower().Contains("music"))
            {
                return DataBillInformationTypeEnum.ENDLESS_MUSIC;
            }
            else if (balanceName.ToLower().Contains("endless") && balanceName.ToLower().Contains("video"))
            {
                return DataBillInformationTypeEnum.ENDLESS_VIDEO;
            }
            else if (balanceName.ToLower().Contains("social") && balanceName.ToLower().Contains("data") && balanceName.ToLower().Contains("plus"))
            {
                return DataBillInformationTypeEnum.SOCIAL_DATA_PLUS;
            }
            else if (balanceName.ToLower().Contains("endless") && balanceName.ToLower().Contains("social"))
            {
                return DataBillInformationTypeEnum.ENDLESS_SOCIAL;
            }
            else if ((balanceName.ToLower().Contains("endless") || balanceName.ToLower().Contains("unlimited")) && balanceName.ToLower().Contains("snapchat"))
            {
                // Either "endless" or "unlimited" qualifies here and in the next two branches, so
                // "Unlimited Snapchat" returns ENDLESS_SNAPCHAT.
                return DataBillInformationTypeEnum.ENDLESS_SNAPCHAT;
            }
            else if ((balanceName.ToLower().Contains("endless") || balanceName.ToLower().Contains("unlimited")) && balanceName.ToLower().Contains("whatsapp"))
            {
                return DataBillInformationTypeEnum.ENDLESS_WHATSAPP;
            }
            else if (balanceName.ToLower().Contains("bonus") && balanceName.ToLower().Contains("data") && balanceName.ToLower().Contains("social"))
            {
                return DataBillInformationTypeEnum.DATA_SOCIAL_BONUS;
            }
            else if ((balanceName.ToLower().Contains("endless") || balanceName.ToLower().Contains("unlimited")) && balanceName.ToLower().Contains("on-net"))
            {
                return DataBillInformationTypeEnum.VOICE_ONNET;
            }
            else if (balanceName.ToLower().Contains("data") && balanceName.ToLower().Contains("social"))
            {
                return DataBillInformationTypeEnum.ENDLESS_SOCIAL;
            }
            else if (balanceName.Contains("Night") && balanceName.Contains("Data"))
            {
                // Unlike the other branches, this test is case-sensitive on the original name.
                // "Night Data" matches, but "night data" falls through and later returns DATA
                // through the generic data branch.
                return DataBillInformationTypeEnum.NIGHT_DATA;
            }
            else if (balanceName.Contains(Globals.DataHammer) && balanceName.Contains(Globals.EndlessHammer) && balanceName.Contains(Globals.FUPDataHammer))
            {
                // Also case-sensitive: the name must contain all three Globals hammer markers as
                // written.
                return DataBillInformationTypeEnum.ENDLESS_FUP_DATA;
            }
            else if (balanceName.ToLower().Contains("endless") && balanceName.ToLower().Contains("local"))
            {
                return DataBillInformationTypeEnum.ENDLESS_VOICE;
            }
            else if (balanceName.ToLower().Contains("voice") && balanceName.ToLower().Contains("roaming"))
            {
                return DataBillInformationTypeEnum.ROAMING_VOICE;
            }
            else if (balanceName.ToLower().Contains("data") && balanceName.ToLower().Contains("roaming"))
            {
                return DataBillInformationTypeEnum.ROAMING_DATA;
            }
            else if (balanceName.ToLower().Contains("localdata") || balanceName.ToLower().Contains("eezee"))
            {
                return DataBillInformationTypeEnum.EEZEE_DATA;
            }
            else if (balanceName.ToLower().Contains("minutes") && balanceName.ToLower().Contains("local"))
            {
                // Example: "Local Minutes" has no voice or data keyword and returns VOICE here.
                // "Roaming Voice" has already returned ROAMING_VOICE above.
                return DataBillInformationTypeEnum.VOICE;
            }
            else if (balanceName.ToLower().Contains("voice") && balanceName.ToLower().Contains("international"))
            {
                return DataBillInformationTypeEnum.INTL_VOICE;
            }
            else if (balanceName.ToLower().Contains("voice"))
            {
                return DataBillInformationTypeEnum.VOICE;
            }
            else if (balanceName.ToLower().Contains("minutes"))
            {
                return DataBillInformationTypeEnum.VOICE;
            }
            else if (balanceName.ToLower().Contains("data"))
            {
                return DataBillInformationTypeEnum.DATA;
            }
            else if (balanceName.ToLower().Contains("text") || balanceName.ToLower().Equals("sms"))
            {
                return DataBillInformationTypeEnum.SMS;
            }
            else if (balanceName.ToLower().Contains("sms"))
            {
                return DataBillInformationTypeEnum.SMS;
            }
            else if (balanceName.ToLower().Contains("credit"))
            {
                // Names reaching this point contain none of the voice, minutes, data, text or sms
                // keywords, so "Main Credit", for example, returns CREDIT.
                return DataBillInformationTypeEnum.CREDIT;
            }
            else if (balanceName.ToLower().Contains("welcome"))
            {
                // Welcome is tested late, so a name like "Welcome Data" returns DATA rather than
                // WELCOME and is not removed by the welcome filters.
                return DataBillInformationTypeEnum.WELCOME;
            } else if (balanceName.ToLower().Contains("roaming") && balanceName.ToLower().Contains("internet"))
            {
                return DataBillInformationTypeEnum.ROAMING_DATA;
            } else if (balanceName.ToLower().Contains("cug"))
            {
                return DataBillInformationTypeEnum.CUG;

            }
            else if (balanceName.ToLower().Contains("anynet"))
            {
                return DataBillInformationTypeEnum.VOICE;

            } else if (balanceName.ToLower().Contains("mins") && balanceName.ToLower().Contains("local"))
            {
                return DataBillInformationTypeEnum.VOICE;

            }

            // No keyword matched. NONE is not whitelisted by IsBalanceTypeInValid, so
            // FilterMxBundlePlans drops such balances.
            return DataBillInformationTypeEnum.NONE;
        }

        public ServiceType GetBundleSubCategory(string subCategory, string nameBundle = "")
        {
            // A null subCategory skips the category tests and goes straight to the bundle-name
            // tests. Within the category tests the first match wins, so a category containing both
            // the music and video markers returns ENDLESS_MUSIC.
            if (subCategory != null)
            {
                if (subCategory.ToLower().Contains(Globals.MUSIC))
                {
                    return ServiceType.ENDLESS_MUSIC;
                }
                if (subCategory.ToLower().Contains(Globals.VIDEO) ||
                    subCategory.ToLower().Equals(Globals.CYMEVIKTVGO))
                {
                    return ServiceType.ENDLESS_VIDEO;
                }
                if (subCategory.ToLower().Contains(Globals.SOCIAL))
                {
                    return ServiceType.ENDLESS_SOCIAL;
                }
                // A data category becomes ENDLESS_DATA only when the bundle name also contains the
                // unlimited marker; otherwise the next branch returns DATA.
                if (subCategory.ToLower().Contains(Globals.DATA) && nameBundle.ToLower().Contains(Globals.UNLIMITED))
                {
                    return ServiceType.ENDLESS_DATA;
                }
                if (subCategory.ToLower().Contains(Globals.DATA)
                    || subCategory.ToLower().Equals(Globals.prepaidMobileInternetAddons.ToLower())
                    || subCategory.ToLower().Equals(Globals.postpaidMobileDataAddons.ToLower())
                    || subCategory.ToLower().Equals(Globals.postpaidMobileEmployeeAddons.ToLower()))
                {
                    return ServiceType.DATA;
                }
                if (subCategory.ToLower().Contains(Globals.GAMING))
                {
                    return ServiceType.ENDLESS_GAMING;
                }
            }
            // Bundle-name tests run only when no category test matched. The Sawalif and Mousbak
            // checks come before the unlimited-voice test, which accepts English or Arabic markers
            // for both words.
            if (nameBundle != null)
            {
                if (nameBundle != null && GeneralUtils.IsSawalifBundle(nameBundle))
                {
                    return ServiceType.SAWALIFVOICE;
                }
                if (nameBundle != null && GeneralUtils.IsMousbakBundle(nameBundle))
                {
                    return ServiceType.Mousbak;
                }
                if ((nameBundle.ToLower().Contains(Globals.UNLIMITED) || nameBundle.Contains(Globals.Ar_UNLIMITED)) && (nameBundle.ToLower().Contains(Globals.VOICE) || nameBundle.ToLower().Contains(Globals.Ar_VOICE)))
                {
                    return ServiceType.ENDLESS_VOICE;
                }
            }
            // Fallback when nothing else matched, including a null category with no recognized
            // name. EC users get internationalVoice or localVoice, and other users get
            // VOICEINTERNATIONAL or VOICENATIONAL, decided by exact equality with the matching
            // Globals addon constant. The active user must be set.
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
            {
                return subCategory == Globals.ADDON_INTERNATIONALVOICE ? ServiceType.internationalVoice :  ServiceType.localVoice;
            }
            else
            {
                return subCategory == Globals.ADDON_INTERNATIONAL ? ServiceType.VOICEINTERNATIONAL : ServiceType.VOICENATIONAL;
            } 
        }

        public Matrixx20AddonTypeEnum GetAddonType(string BundleCategory)
        {
            // Starts as Unknown, which is returned when no group matches. The static String.Equals
            // treats a null BundleCategory as unequal to every value, so null also yields Unknown
            // rather than throwing.
            Matrixx20AddonTypeEnum addonType = Matrixx20AddonTypeEnum.Unknown;
            // Each group accepts a short name and the enum member names, compared ordinally
            // without case. An enum member's ToString is its name, so
            // "PREPAIDMOBILEINTERNETADDONS" maps to Data.
            if (String.Equals(BundleCategory, "Data", StringComparison.OrdinalIgnoreCase) ||
                String.Equals(BundleCategory, Matrixx20AddonTypeEnum.prepaidMobileInternetAddons.ToString(), StringComparison.OrdinalIgnoreCase) ||
                String.Equals(BundleCategory, Matrixx20AddonTypeEnum.postpaidMobileDataAddons.ToString(), StringComparison.OrdinalIgnoreCase) ||
                String.Equals(BundleCategory, Matrixx20AddonTypeEnum.postpaidMobileEmployeeAddons.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                addonType = Matrixx20AddonTypeEnum.Data;
            }
            else if (String.Equals(BundleCategory, "Voice", StringComparison.OrdinalIgnoreCase) ||
                     String.Equals(BundleCategory, Matrixx20AddonTypeEnum.prepaidMobileVoiceAddons.ToString(), StringComparison.OrdinalIgnoreCase) ||
                     String.Equals(BundleCategory, Matrixx20AddonTypeEnum.postpaidMobileVoiceAddons.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                addonType = Matrixx20AddonTypeEnum.Voice;
            }
            else if (String.Equals(BundleCategory, "Digital", StringComparison.OrdinalIgnoreCase) ||
                     String.Equals(BundleCategory, Matrixx20AddonTypeEnum.prepaidMobileDigitalAddons.ToString(), StringComparison.OrdinalIgnoreCase) ||
                     String.Equals(BundleCategory, Matrixx20AddonTypeEnum.postpaidMobileDigitalAddons.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                addonType = Matrixx20AddonTypeEnum.Digital;
            }
            else if (String.Equals(BundleCategory, "SMS", StringComparison.OrdinalIgnoreCase))
            {
                addonType = Matrixx20AddonTypeEnum.SMS;
            }
            else if (String.Equals(BundleCategory, "Passport", StringComparison.OrdinalIgnoreCase) ||
                     String.Equals(BundleCategory, Matrixx20AddonTypeEnum.prepaidMobilePassportAddons.ToString(), StringComparison.OrdinalIgnoreCase) ||
                     String.Equals(BundleCategory, Matrixx20AddonTypeEnum.postpaidMobilePassportAddons.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                addonType = Matrixx20AddonTypeEnum.Passport;
            }

            return addonType;
        }

        /// <summary>
        /// From grants params to know what service it refer to
        /// </summary>
        /// <param name="unit"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public ServiceType FromUnitToServiceTypeConverter(string unit, string name, bool isUnlimited = false)
        {
            // we check if it is Cymevik Endless Hammer first for the Hammer unlimited legacy bundle
            if (name.Contains(Globals.EndlessHammer))
            {
                // Inside the hammer branch the checks run in a fixed order, so a name with both
                // the music and video markers returns ENDLESS_MUSIC. A hammer name matching none
                // of them falls through to the general checks below.
                if (name.ToLower().Contains(Globals.MUSIC))
                {
                    return ServiceType.ENDLESS_MUSIC;
                }
                if (name.ToLower().Contains(Globals.VIDEO))
                {
                    return ServiceType.ENDLESS_VIDEO;
                }
                if (name.ToLower().Contains(Globals.SOCIAL))
                {
                    return ServiceType.ENDLESS_SOCIAL;
                }
                if (name.ToLower().Contains("whatsapp") &&
                    (name.ToLower().Contains(Globals.ENDLESS) || name.ToLower().Contains(Globals.UNLIMITED)))
                {
                    return ServiceType.ENDLESS_WHATSAPP;
                }
                if (name.ToLower().Contains(Globals.GAMING) || name.Contains(Globals.Ar_GAMING))
                {
                    return ServiceType.ENDLESS_GAMING;
                }
                if (name.ToLower().Contains(Globals.DATA))
                {
                    return ServiceType.ENDLESS_DATA;
                }
                if (name.ToLower().Contains(Globals.VOICE) || name.ToLower().Contains(Globals.VOICE_MINUTE))
                {
                    return ServiceType.ENDLESS_VOICE;
                }
            }

            // General checks run in this order: unlimited night data, local SMS, Sawalif, Mousbak,
            // the isUnlimited shortcut, then the unit. Name-based results therefore win over the
            // unit, so a Sawalif bundle is SAWALIFVOICE even when its unit is megabytes.
            if (name.ToLower().Contains(Globals.UnlimitedNightData))
            {
                return ServiceType.UNLIMITED_NIGHT_DATA;
            }
            if (name.ToLower().Contains(Globals.LOCALSMS.ToLower()))
            {
                return ServiceType.SMS;
            }
           
            if (GeneralUtils.IsSawalifBundle(name))
            {
                return ServiceType.SAWALIFVOICE;
            }
           
            if (GeneralUtils.IsMousbakBundle(name))
            {
                return ServiceType.Mousbak;
            }
            // For unlimited grants the unit is ignored and the name alone decides through
            // RetriveServiceType, which can return UNDEFINED.
            if (isUnlimited)
            {
                return RetriveServiceType(name);
            }
            // The megabytes test is exact and case-sensitive, while the minute tests below
            // lowercase the unit. With unit "Minutes" the result is VOICE, but "MegaBytes" gives
            // UNDEFINED.
            if (unit.Equals("megabytes"))
            {
                return ServiceType.DATA;
            }
            if (unit.ToLower().Equals("minute") || unit.ToLower().Equals("voice") || unit.ToLower().Equals("minutes"))
            {
                return isUnlimited ? ServiceType.ENDLESS_VOICE : ServiceType.VOICE;
            }

            return ServiceType.UNDEFINED;
        }
        public ServiceType RetriveServiceType(string name)
        {
            // Same ordered checks as the endless-hammer branch of FromUnitToServiceTypeConverter,
            // applied to any name. The first marker found decides, and a name with none of them
            // gives UNDEFINED.
            if (name.ToLower().Contains(Globals.MUSIC))
            {
                return ServiceType.ENDLESS_MUSIC;
            }
            if (name.ToLower().Contains(Globals.VIDEO))
            {
                return ServiceType.ENDLESS_VIDEO;
            }
            if (name.ToLower().Contains(Globals.SOCIAL))
            {
                return ServiceType.ENDLESS_SOCIAL;
            }
            if (name.ToLower().Contains("whatsapp") &&
                (name.ToLower().Contains(Globals.ENDLESS) || name.ToLower().Contains(Globals.UNLIMITED)))
            {
                return ServiceType.ENDLESS_WHATSAPP;
            }
            if (name.ToLower().Contains(Globals.GAMING) || name.Contains(Globals.Ar_GAMING))
            {
                return ServiceType.ENDLESS_GAMING;
            }
            if (name.ToLower().Contains(Globals.DATA))
            {
                return ServiceType.ENDLESS_DATA;
            }
            if (name.ToLower().Contains(Globals.VOICE) || name.ToLower().Contains(Globals.VOICE_MINUTE))
            {
                return ServiceType.ENDLESS_VOICE;
            }

            return ServiceType.UNDEFINED;
        }

        public DataBillInformationTypeEnum ServiceTypeToDataBillInformationTypeEnumConterter(ServiceType serviceType)
        {
            // Collapses the many voice, data and SMS service types into the three broad balance
            // types. Only four endless types have their own counterpart.
            switch (serviceType)
            {
                case ServiceType.VOICENATIONAL:
                case ServiceType.VOICEOFFNET:
                case ServiceType.VOICE:
                case ServiceType.ADDITIONAL_VOICE:
                case ServiceType.VOICE_AND_SMS:
                case ServiceType.WORLDROAMINGMINUTES:
                case ServiceType.VOICEONNET:
                case ServiceType.VOICEANYNETPIB:
                case ServiceType.VOICEANYNETPIBG:
                case ServiceType.internationalVoice:
                case ServiceType.localVoice:
                case ServiceType.roamingVoice:
                    return DataBillInformationTypeEnum.VOICE;
                case ServiceType.DATA:
                case ServiceType.ADDITIONAL_DATA:
                case ServiceType.localData:
                case ServiceType.internationalData:
                case ServiceType.roamingData:
                    return DataBillInformationTypeEnum.DATA;
                case ServiceType.SMS:
                case ServiceType.localSMS:
                case ServiceType.internationalSMS:
                case ServiceType.roamingSMS:
                    return DataBillInformationTypeEnum.SMS;
                case ServiceType.ENDLESS_MUSIC:
                    return DataBillInformationTypeEnum.ENDLESS_MUSIC;
                case ServiceType.ENDLESS_VIDEO:
                    return DataBillInformationTypeEnum.ENDLESS_VIDEO;
                case ServiceType.ENDLESS_SOCIAL:
                    return DataBillInformationTypeEnum.ENDLESS_SOCIAL;
                case ServiceType.ENDLESS_WHATSAPP:
                    return DataBillInformationTypeEnum.ENDLESS_WHATSAPP;
                case ServiceType.CREDIT:
                    return DataBillInformationTypeEnum.CREDIT;
                // Types without a case, such as ENDLESS_DATA, ENDLESS_VOICE, ENDLESS_GAMING and
                // UNDEFINED, map to NONE.
                default:
                    return DataBillInformationTypeEnum.NONE;
            }
        }

        /// <summary>
        /// Return usage period based on the bundle name if the name does't mention then return 
        /// departed this mean period usage mean that we need to devide on days 
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public ValidityPeriodType GetValidityPeriodType(string name)
        {

            // Checked daily, then weekly, then monthly, so a name carrying several markers gets
            // the shortest period. The name is lowercased before every test, including those for
            // the Arabic markers.
            if (name.ToLower().Contains(Globals.DailyValidityHammer) || name.ToLower().Contains(Globals.DailyValidityArabicHammer))
            {
                return ValidityPeriodType.DAILY;
            }
            if (name.ToLower().Contains(Globals.WeeklyValidityHammer) || name.ToLower().Contains(Globals.WeeklyValidityArabicHammer))
            {
                return ValidityPeriodType.WEEKLY;
            }
            if (name.ToLower().Contains(Globals.MonthlyValidityHammer) || name.ToLower().Contains(Globals.MonthlyValidityArabicHammer))
            {
                return ValidityPeriodType.MONTHLY;
            }

            return ValidityPeriodType.UNDEFINED;
        }

        public ValidityPeriodType GetValidityPeriodType(Matrixx20ValidityPeriod validityPeriod)
        {
            // A null period or a blank Description gives UNDEFINED. The Description tests are
            // case-sensitive and ordered one day, seven days, thirty days, so the first marker
            // found decides.
            if (validityPeriod != null && !string.IsNullOrWhiteSpace(validityPeriod.Description))
            {
                if (validityPeriod.Description.Contains(Globals.OneDayValidityHammer))
                {
                    return ValidityPeriodType.DAILY;
                }

                if (validityPeriod.Description.Contains(Globals.SevenDayValidityHammer))
                {
                    return ValidityPeriodType.WEEKLY;
                }

                if (validityPeriod.Description.Contains(Globals.ThirtyDayValidityHammer))
                {
                    return ValidityPeriodType.MONTHLY;
                }
            }

            return ValidityPeriodType.UNDEFINED;
        }

        public BundleStatus GetAddonBundleStatus(string status)
        {
            // Null is handled before the switch because ToLower would throw on it.
            if (status == null)
            {
                return BundleStatus.UNKNOWN;
            }

            // Matches lowercase names and numeric codes. "1", "5", "active" and "pre_active" map
            // to ACTIVE, "2" to IN_CANCELATION, "3" to INACTIVE and "4" to SUSPENDEND. "ACTIVE"
            // matches after lowercasing, and anything else is UNKNOWN.
            switch (status.ToLower())
            {
                case "active":
                case "pre_active":
                case "1":
                case "5": return BundleStatus.ACTIVE;
                case "in_cancelation":
                case "2": return BundleStatus.IN_CANCELATION;
                case "suspended":
                case "4": return BundleStatus.SUSPENDEND;
                case "inactive":
                case "3": return BundleStatus.INACTIVE;
                default: return BundleStatus.UNKNOWN;
            }
        }

        public ShowRenewOrCancelEnum GetAddonShowRenewOrCancelEnum(string showRenewOrCancel)
        {
            // Exact, case-sensitive match: only "BOTH" yields BOTH, while "both", null or any
            // other value yields NONE.
            if (showRenewOrCancel == "BOTH")
            {
                return ShowRenewOrCancelEnum.BOTH;
            }

            return ShowRenewOrCancelEnum.NONE;
        }

        public List<Matrixx20UnsubscribedPlanItem> GetPlanItems(MatrixxBundleAttr bundleAttr, List<string> applications)
        {
            // Builds display items in a fixed order: data, unlimited WhatsApp, Snapchat and video,
            // social, voice, on-net voice, then SMS. At most the first three are returned, so this
            // order is the display priority.
            var items = new List<Matrixx20UnsubscribedPlanItem>();


            // Data is read with precision 2 for display. The raw DataGrant string is still checked
            // below for the unlimited markers.
            var dataGrant = GeneralUtils.ToReadableDataGrantValue(bundleAttr.DataGrant, 2);


            double applicationSocialValue = 0.0;
            if (!string.IsNullOrEmpty(bundleAttr.ApplicationGrant))
            {
                // The application grant is read with precision 0 only to test whether it is
                // positive. An empty value leaves it at 0.0, and no social item is shown unless a
                // grant limit exists.
                applicationSocialValue = GeneralUtils.ToReadableGrantValue(bundleAttr.ApplicationGrant, 0);
            }
            var applicationGrantLimt = bundleAttr.ApplicationGrantLimit;

            var voiceGrant = GeneralUtils.ToReadableGrantValue(bundleAttr.VoiceGrant, 0);

            var smsGrant = GeneralUtils.ToReadableGrantValue(bundleAttr.TextGrant, 0);

            var onNetGrantCount = GeneralUtils.ToReadableGrantValue(bundleAttr.voiceOnNetGrant, 0);


            if (dataGrant > 0)
            {
                // Data is shown as Endless when the readable value truncates to 1000 or the raw
                // grant is one of the listed marker strings. Otherwise the readable value and unit
                // are shown.
                if ((long)dataGrant == 1000 || bundleAttr.DataGrant == "99999.0" || bundleAttr.DataGrant == "99999" || bundleAttr.DataGrant == "999999")
                {
                    
                    var itemData = new Matrixx20UnsubscribedPlanItem()
                    {
                        IconId = PCLImages.Addons.UnlimitedData,
                        Unit = string.Empty,
                        Value = _languageManager.Language.Label.Endless,
                    };
                    items.Add(itemData);
                }
                else
                {
                    var itemData = new Matrixx20UnsubscribedPlanItem()
                    {
                        IconId = PCLImages.Addons.Data,
                        Unit = GeneralUtils.ToReadableDataGrantUnit(bundleAttr.DataGrant),
                        Value = dataGrant.ToString()
                    };
                    // A non-empty dataGrantBonus adds a bonus value and unit to the same data
                    // item, formatted like the main data grant.
                    if(!string.IsNullOrEmpty(bundleAttr?.dataGrantBonus))
                    {
                        itemData.BonusValue = GeneralUtils.ToReadableDataGrantValue(bundleAttr?.dataGrantBonus, 2).ToString();
                        itemData.BonusUnit = GeneralUtils.ToReadableDataGrantUnit(bundleAttr?.dataGrantBonus);
                    }
                    items.Add(itemData);
                }
            }
            // Each recognised name in unlimitedGrant adds its own item, matched case-insensitively
            // and in WhatsApp, Snapchat, video order. A bundle with data and all three therefore
            // fills the three slots, and the video item is dropped.
            if(bundleAttr.unlimitedGrant != null && bundleAttr.unlimitedGrant.Count > 0)
            {
                if (bundleAttr.unlimitedGrant.Contains("whatsapp", StringComparer.OrdinalIgnoreCase))
                {
                    var itemData = new Matrixx20UnsubscribedPlanItem()
                    {
                        IconId = PCLImages.Addons.UnlimitedWhatsAppData,
                        Unit = string.Empty,
                        Value = _languageManager.Language.Label.Whatsapp,
                    };
                    items.Add(itemData);
                }

                if (bundleAttr.unlimitedGrant.Contains("snapchat", StringComparer.OrdinalIgnoreCase))
                {
                    var itemData = new Matrixx20UnsubscribedPlanItem()
                    {
                        IconId = PCLImages.Addons.UnlimitedSnapChatSmall,
                        Unit = string.Empty,
                        Value = _languageManager.Language.Label.Snapchat,
                    };
                    items.Add(itemData);
                }

                if (bundleAttr.unlimitedGrant.Contains("video", StringComparer.OrdinalIgnoreCase))
                {
                    var itemData = new Matrixx20UnsubscribedPlanItem()
                    {
                        IconId = PCLImages.Addons.UnlimitedVideo,
                        Unit = string.Empty,
                        Value = _languageManager.Language.Label.Endless,
                    };
                    items.Add(itemData);
                }
            }

            // Any non-null ApplicationGrantLimit produces an Endless social item regardless of the
            // grant amount. Only without a limit does a positive grant show as a sized social
            // item.
            if (applicationGrantLimt != null)
            {
                var itemSocial = new Matrixx20UnsubscribedPlanItem()
                {
                    IconId = PCLImages.Addons.UnlimitedSocial,
                    Unit = string.Empty,
                    Value = _languageManager.Language.Label.Endless,
                };
                items.Add(itemSocial);
            }
            else if (applicationGrantLimt == null && applicationSocialValue > 0)
            {
                // Re-reads the application grant with the data formatter at precision 2, so it
                // displays like the data item, replacing the value used for the positive test.
                applicationSocialValue = GeneralUtils.ToReadableDataGrantValue(bundleAttr.ApplicationGrant, 2);
                var itemSocial = new Matrixx20UnsubscribedPlanItem()
                {
                    IconId = PCLImages.Addons.Social,
                    Unit = GeneralUtils.ToReadableDataGrantUnit(bundleAttr.ApplicationGrant),
                    Value = applicationSocialValue.ToString()
                };
                items.Add(itemSocial);
            }

            if (voiceGrant > 0)
            {
                // A voice grant whose value truncates to 99999 is shown with the Unlimited label.
                // Any other positive value is shown in minutes.
                if ((long)voiceGrant == 99999)
                {
                    var itemVoice = new Matrixx20UnsubscribedPlanItem()
                    {
                        IconId = PCLImages.Addons.UnlimitedVoice,
                        Unit = string.Empty,
                        Value = _languageManager.Language.Label.Unlimited,
                    };
                    items.Add(itemVoice);
                }
                else
                {
                    var itemVoice = new Matrixx20UnsubscribedPlanItem()
                    {
                        IconId = PCLImages.Addons.Voice,
                        Unit = _languageManager.Language.Unit.Min,
                        Value = voiceGrant.ToString()
                    };
                    items.Add(itemVoice);
                }
            }

            // Only an on-net grant truncating to exactly 99999 adds an item. Other positive on-net
            // amounts add nothing.
            if(onNetGrantCount > 0 && (long)onNetGrantCount == 99999)
            {
                    var itemVoice = new Matrixx20UnsubscribedPlanItem()
                    {
                        IconId = PCLImages.Addons.UnlimitedVoice,
                        Unit = string.Empty,
                        Value = _languageManager.Language.Label.Onnet,
                    };
                    items.Add(itemVoice);
            }

            if (smsGrant > 0)
            {
                var itemSms = new Matrixx20UnsubscribedPlanItem()
                {
                    IconId = PCLImages.Addons.SMS,
                    Unit = _languageManager.Language.Unit.SMS,
                    Value = smsGrant.ToString()
                };
                items.Add(itemSms);
            }


            // Example: data 5, an unlimited WhatsApp grant, 100 voice minutes and 50 SMS make four
            // items. The SMS item is cut, and data, WhatsApp and voice are returned.
            if (items.Count > 3)
            {
                return items.Take(3).ToList();
            }

            return items;
        }


        public List<Matrixx20UnsubscribedPlanItem> GetDigitalPlanItems(OBInclusions bundleInclusion)
        {
            var items = new List<Matrixx20UnsubscribedPlanItem>();

            // Only the first data inclusion and the first voice inclusion are used. An empty list
            // gives null and that item is skipped, so the result has zero, one or two items.
            var bundleDataGrantValue = bundleInclusion.PlanData.FirstOrDefault();
            var bundleVoiceGrantValue = bundleInclusion.PlanVoice.FirstOrDefault();


            if (bundleDataGrantValue != null)
            {
                var itemData = new Matrixx20UnsubscribedPlanItem()
                {
                    IconId = PCLImages.Addons.Data,
                    Unit = bundleDataGrantValue.UnitType,
                    Value = bundleDataGrantValue.Amount.ToString()
                };
                items.Add(itemData);
            }

            if (bundleVoiceGrantValue != null)
            {
                var itemVoice = new Matrixx20UnsubscribedPlanItem()
                {
                    IconId = PCLImages.Addons.Voice,
                    Unit = _languageManager.Language.Unit.Min,
                    Value = bundleVoiceGrantValue.Amount.ToString()
                };
                items.Add(itemVoice);
            }

            if (items.Count > 3)
            {
                return items.Take(3).ToList();
            }

            return items;
        }

        public Matrixx20UsageDetailsPostpaidItem GetPostPaidLegacyMainPlanItem(
            List<Matrixx20UsageDetailsPostpaidItem> addons, string currentBasePricePlanName)
        {
            // Entries with a null TariffName are filtered out before Equals, so they never match.
            // Returns null when no tariff equals currentBasePricePlanName.
            return addons.Where(addon => addon.TariffName != null)
                .FirstOrDefault(addon => addon.TariffName.Equals(currentBasePricePlanName));
        }

        public bool IsPostPaidBundleVoice(ServiceUsageItem bundle)
        {
            // Narrower than the voice group in ServiceTypeToDataBillInformationTypeEnumConterter:
            // VOICEOFFNET, ADDITIONAL_VOICE and VOICEANYNETPIB return false here.
            switch (bundle.serviceType)
            {
                case ServiceType.VOICENATIONAL:
                case ServiceType.internationalVoice:
                case ServiceType.localVoice:
                case ServiceType.roamingVoice:
                case ServiceType.VOICE:
                case ServiceType.VOICE_AND_SMS:
                case ServiceType.WORLDROAMINGMINUTES:
                case ServiceType.VOICEONNET:
                case ServiceType.VOICEANYNETPIBG:
                    return true;
                default:
                    return false;
            }
        }

        public bool IsPostPaidPlanInternal(Matrixx20BasePricePlan basePricePlan)
        {
            // Looks only at usages billed under the current base plan's tariff. A VOICE_AND_SMS
            // usage passes both the voice and the SMS test, so the same item can fill both
            // variables. Each voice or SMS usage needs a non-null tariff for the Equals call.
            ServiceUsageItem localVoiceUsage = basePricePlan.ServiceUsages.FirstOrDefault(bundle => IsPostPaidBundleVoice(bundle) && bundle.tariff.Equals(basePricePlan.CurrentBasePricePlanName)); ;
            ServiceUsageItem localSMSUsage = basePricePlan.ServiceUsages.FirstOrDefault(bundle => IsPostPaidBundleSms(bundle) && bundle.tariff.Equals(basePricePlan.CurrentBasePricePlanName));
            // True when the plan has neither a voice nor an SMS usage on its tariff, or has both
            // with consumed and remaining amounts all zero. Having only one of the two, or any
            // non-zero amount, gives false. For example, a voice usage with 0 consumed and 0
            // remaining but no SMS usage returns false.
            return (localVoiceUsage == null && localSMSUsage == null) || (localSMSUsage != null && localSMSUsage.ConsumedAmmount.IsZero() && localSMSUsage.RemainingAmount.IsZero() && localVoiceUsage != null && localVoiceUsage.ConsumedAmmount.IsZero() && localVoiceUsage.RemainingAmount.IsZero());
        }

        public bool IsPostPaidBundleSms(ServiceUsageItem bundle)
        {
            // VOICE_AND_SMS counts as SMS here and as voice in IsPostPaidBundleVoice.
            return (bundle.serviceType == ServiceType.SMS || bundle.serviceType == ServiceType.VOICE_AND_SMS);
        }

        /// <summary>
        /// To know if it is a main balance 
        /// </summary>
        /// <param name="balance"></param>
        /// <returns>true if it is a main balance,false if not</returns>
        public bool IsMainBalance(Matrixx20MxBalance balance)
        {
            // The same class and template test that GetPrepaidDigitalMainCredit applies to non-EC
            // users.
            return balance.ClassId == Globals.MAIN_CREDIT_BALANCE && balance.TemplateId == Globals.MATRIXX_PREPAID_MAIN_BALANCE_TEMPLATE_ID;
        }

        public bool IsPrePaidDigitalBalanceUnlimited(Matrixx20MxBalance balance)
        {
            var balanceType = GetBalanceType(balance.Name);
            // A null CreditLimit is treated as "0", which never matches the unlimited markers
            // below. AvailableAmount and ThresholdLimit are compared without such a guard and must
            // be non-null.
            var balanceCreditLimit = balance.CreditLimit ?? "0";

            // Unlimited if the name maps to one of eight endless-like types, or if any amount
            // field is exactly "infinity" or "999999". This is case-sensitive string equality, so
            // "Infinity" does not count. A ThresholdLimit of "99999.0" also counts, unless the
            // unit is "voice" or the class name contains "voice" or the roaming data marker.
            return balanceType == DataBillInformationTypeEnum.ENDLESS_MUSIC
                || balanceType == DataBillInformationTypeEnum.ENDLESS_SOCIAL
                || balanceType == DataBillInformationTypeEnum.ENDLESS_VIDEO
                || balanceType == DataBillInformationTypeEnum.ENDLESS_VOICE
                || balanceType == DataBillInformationTypeEnum.ENDLESS_FUP_DATA
                || balanceType == DataBillInformationTypeEnum.VOICE_ONNET
                || balanceType == DataBillInformationTypeEnum.ENDLESS_SNAPCHAT
                || balanceType == DataBillInformationTypeEnum.ENDLESS_WHATSAPP
                || balance.AvailableAmount.Equals("infinity")
                || balance.ThresholdLimit.Equals("infinity")
                || balanceCreditLimit.Equals("infinity")
                || balance.AvailableAmount.Equals("999999")
                || balance.ThresholdLimit.Equals("999999")
                || balanceCreditLimit.Equals("999999")
                || (balance.ThresholdLimit.Equals("99999.0") && !balance.QuantityUnit.Equals("voice") && !balance.ClassName.Contains("voice") && !balance.ClassName.Contains(Globals.AddonClassNameType.ADDON_DATA_ROAMING));
        }

        public bool IsPrePaidDigitalBalanceUnlimited(Selfcare.BL.Models.MxBalance balance)
        {
            var balanceType = GetBalanceType(balance.Name);
            var balanceCreditLimit = balance.CreditLimit ?? "0";

            // Differs from the overload above: ENDLESS_FUP_DATA and VOICE_ONNET do not count, and
            // there is no "99999.0" threshold rule. A CreditLimit of "999999" counts only when the
            // unit and class name exclude voice and roaming data.
            return balanceType == DataBillInformationTypeEnum.ENDLESS_MUSIC
                || balanceType == DataBillInformationTypeEnum.ENDLESS_SOCIAL
                || balanceType == DataBillInformationTypeEnum.ENDLESS_VIDEO
                || balanceType == DataBillInformationTypeEnum.ENDLESS_VOICE
                || balanceType == DataBillInformationTypeEnum.ENDLESS_SNAPCHAT
                || balanceType == DataBillInformationTypeEnum.ENDLESS_WHATSAPP
                || balance.AvailableAmount.Equals("infinity")
                || balance.ThresholdLimit.Equals("infinity")
                || balanceCreditLimit.Equals("infinity")
                || balance.AvailableAmount.Equals("999999")
                || balance.ThresholdLimit.Equals("999999")
                || (balanceCreditLimit.Equals("999999") && !balance.QuantityUnit.Equals("voice") && !balance.ClassName.Contains("voice") && !balance.ClassName.Contains(Globals.AddonClassNameType.ADDON_DATA_ROAMING));
        }


        public bool IsPrepaidNumberInternal(SubscriptionType subscriptionType, ProductFamily numberProductFamily)
        {
            // Only plain PREPAID numbers qualify, and only in the CARRIER_AND_FIXED or FIXED
            // product families. PREPAID_DIGITAL never does.
            return subscriptionType == SubscriptionType.PREPAID && (numberProductFamily == ProductFamily.CARRIER_AND_FIXED || numberProductFamily == ProductFamily.FIXED);
        }

        /// <summary>
        /// Check if the balance type is an endless one
        /// </summary>
        /// <param name="type"></param>
        /// <returns>true if endless</returns>
        public bool IsEndless(DataBillInformationTypeEnum type)
        {
            // Six endless types. ENDLESS_FUP_DATA and VOICE_ONNET, which
            // IsPrePaidDigitalBalanceUnlimited treats as unlimited, are not endless here.
            switch (type)
            {
                case DataBillInformationTypeEnum.ENDLESS_MUSIC:
                case DataBillInformationTypeEnum.ENDLESS_SOCIAL:
                case DataBillInformationTypeEnum.ENDLESS_VIDEO:
                case DataBillInformationTypeEnum.ENDLESS_VOICE:
                case DataBillInformationTypeEnum.ENDLESS_WHATSAPP:
                case DataBillInformationTypeEnum.ENDLESS_SNAPCHAT:
                    return true;
                default:
                    return false;
            }
        }

        public bool IsBalanceTypeInValid(DataBillInformationTypeEnum balanceType)
        {

            // A whitelist read the other way round: listed types return false (valid) and every
            // other type returns true. So NONE, WELCOME, CUG, EEZEE_DATA, DATA_LOCAL_GCC,
            // VOICE_IND_PAK_BAN_GCC, DATA_100PERCENT_BONUS, DATA_SOCIAL_BONUS and VOICE_ONNET
            // count as invalid and are removed by FilterMxBundlePlans.
            switch (balanceType)
            {
                case DataBillInformationTypeEnum.SMS:
                case DataBillInformationTypeEnum.DATA:
                case DataBillInformationTypeEnum.ROAMING_DATA:
                case DataBillInformationTypeEnum.VOICE:
                case DataBillInformationTypeEnum.CREDIT:
                case DataBillInformationTypeEnum.ENDLESS_MUSIC:
                case DataBillInformationTypeEnum.ENDLESS_SOCIAL:
                case DataBillInformationTypeEnum.ENDLESS_VIDEO:
                case DataBillInformationTypeEnum.ENDLESS_VOICE:
                case DataBillInformationTypeEnum.ROAMING_VOICE:
               case DataBillInformationTypeEnum.ENDLESS_FUP_DATA:
                case DataBillInformationTypeEnum.INTL_VOICE:
                case DataBillInformationTypeEnum.VOICE_IND_PAK_BAN:
                case DataBillInformationTypeEnum.ENDLESS_WHATSAPP:
                case DataBillInformationTypeEnum.ENDLESS_SNAPCHAT:
                case DataBillInformationTypeEnum.NIGHT_DATA:
                case DataBillInformationTypeEnum.SOCIAL_DATA_PLUS:
                case DataBillInformationTypeEnum.WHATSAPP_DATA:
                    return false;
                default:
                    return true;
            }
        }

        public bool IsEndless(ServiceType type)
        {
            // Seven types, including ENDLESS_DATA and ENDLESS_GAMING. There is no value check
            // here, unlike IsUnlimited.
            if (type == ServiceType.ENDLESS_MUSIC
                 || type == ServiceType.ENDLESS_SOCIAL
                 || type == ServiceType.ENDLESS_VIDEO
                 || type == ServiceType.ENDLESS_DATA
                 || type == ServiceType.ENDLESS_VOICE
                 || type == ServiceType.ENDLESS_GAMING
                 || type == ServiceType.ENDLESS_WHATSAPP
            )
            {
                return true;
            }
            return false;
        }

        public bool IsUnlimited(ServiceType type, double value = 0)
        {
            // For digital and LTE digital prepaid users, a value of exactly 99999 is unlimited for
            // the thirteen listed types, which add plain VOICE, DATA, localVoice, localData and
            // SAWALIFVOICE to the endless ones. Any other positive value is not unlimited.
            if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid ||
                    UserManager.Instance.ActiveUser.IsDigitalUser)
            {
                if (value == 99999)
                {
                    if (type == ServiceType.ENDLESS_DATA
                     || type == ServiceType.ENDLESS_MUSIC
                     || type == ServiceType.ENDLESS_VOICE
                     || type == ServiceType.ENDLESS_VIDEO
                     || type == ServiceType.ENDLESS_SOCIAL
                     || type == ServiceType.DIGITAL
                     || type == ServiceType.ENDLESS_WHATSAPP
                     || type == ServiceType.ENDLESS_GAMING
                     || type == ServiceType.localVoice
                     || type == ServiceType.VOICE
                     || type == ServiceType.DATA
                     || type == ServiceType.localData
                     || type == ServiceType.SAWALIFVOICE
                    )
                    {
                        return true;
                    }
                    return false;
                }
                else if (value > 0)
                {
                    return false;
                }
                
            }
            else if (value > 0)
            {
                return false;
            }

            // Reached only with a value of 0 or below, the default, for any user. Then only the
            // eight endless-style types, DIGITAL included, count as unlimited. Examples: a digital
            // user with DATA and 99999 gets true, a non-digital user with DATA and 99999 gets
            // false, and any user with ENDLESS_DATA and the default 0 gets true.
            return type == ServiceType.ENDLESS_DATA
                    || type == ServiceType.ENDLESS_MUSIC
                    || type == ServiceType.ENDLESS_VOICE
                    || type == ServiceType.ENDLESS_VIDEO
                    || type == ServiceType.ENDLESS_SOCIAL
                    || type == ServiceType.DIGITAL
                    || type == ServiceType.ENDLESS_WHATSAPP
                    || type == ServiceType.ENDLESS_GAMING;
        }

        /// <summary>
        /// Checking balance if it is valid 
        /// </summary>
        public bool IsBalanceExpired(Matrixx20MxBalance balance)
        {
            // A Sawalif or Mousbak balance whose EndTime has not passed is never expired. Once it
            // has passed, the balance falls through to the general amount test like any other.
            if (GeneralUtils.IsSawalifBundle(balance.Name) && !DateUtils.HasDatetimePassed(balance.EndTime))
            {
                return false;
            }
            
            if (GeneralUtils.IsMousbakBundle(balance.Name) && !DateUtils.HasDatetimePassed(balance.EndTime))
            {
                return false;
            }

            // Application-data and roaming-data classes are never treated as expired. Others are
            // expired only when Amount and AvailableAmount are both the exact string "0"; "0.0" or
            // a positive amount keeps the balance. For example, Amount "0" and AvailableAmount "0"
            // on any other class make CleanAddonsLogic remove it.
            return !balance.ClassName.Contains(Globals.AddonClassNameType.ADDON_DATA_APPLICATION) && !balance.ClassName.Contains(Globals.AddonClassNameType.ADDON_DATA_ROAMING)
                                && balance.Amount == "0" && balance.AvailableAmount == "0";
        }
        
        /// <summary>
        /// Checking if bundle is endless to display the label as (Endless) if it is 99999
        /// </summary>
        public bool IsLegacyUnlimited(string bundleName)
        {
            // A substring match on the lowercased name. bundleName must not be null.
            if (bundleName.ToLower().Contains(Globals.UNLIMITED) || bundleName.ToLower().Contains(Globals.ENDLESS))
            {
                return true;
            }

            return false;
        }
        
        public DateUtils.DateCompareType IsPreOrderExpired()
        {
            // Compares today's date, which carries no time of day, with a fixed cutoff moment
            // built in code. The meaning of the returned DateCompareType comes from
            // DateUtils.CompareTwoDate.
            var current = DateTime.Today;
            var end = new DateTime(2019, 9, 26, 12, 0, 0);

            return DateUtils.CompareTwoDate(current, end);
        }

        public Matrixx20SubscriptionTypeEnum AfterSalesSubscriptionTypeToOnboardingSubscriptionType(SubscriptionType type)
        {

            // A one-to-one mapping between the two subscription enums by member name. Any other
            // value maps to UNKNOWN.
            switch (type)
            {
                case SubscriptionType.ALL:
                    return Matrixx20SubscriptionTypeEnum.ALL;
                case SubscriptionType.POSTPAID:
                    return Matrixx20SubscriptionTypeEnum.POSTPAID;
                case SubscriptionType.POSTPAID_DIGITAL:
                    return Matrixx20SubscriptionTypeEnum.POSTPAID_DIGITAL;
                case SubscriptionType.PREPAID:
                    return Matrixx20SubscriptionTypeEnum.PREPAID;
                case SubscriptionType.PREPAID_DIGITAL:
                    return Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL;
                default:
                    return Matrixx20SubscriptionTypeEnum.UNKNOWN;
            }
        }

            public string GetTechnologyName(string name)
        {
            try
            {
                // Exact, case-sensitive codes: "5G", "4G" and "FTTH" map to their home labels, and
                // anything else, null included, gives an empty string. The catch also returns
                // empty if reading a label throws.
                if (name == "5G")
                {
                    return _languageManager.Language.Label.FiveGHome;
                }
                else if (name == "4G")
                {
                    return _languageManager.Language.Label.FourGHome;
                }
                else if (name == "FTTH")
                {
                    return _languageManager.Language.Label.FiberHome;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public string GetBenefitName(string name)
        {
            try
            {
                // Tested in order with case-sensitive substrings, so a name containing both
                // "Gaming" and "HDVideo" gives the gaming identifier. A null name makes Contains
                // throw, and the catch turns that into an empty string.
                if (name.Contains("Gaming"))
                {
                    return "icon_gaming";
                }
                else if (name.Contains("HDVideo"))
                {
                    return "video_4k_streaming";
                }
                else if (name.Contains("SocialMedia"))
                {
                    return "video_4k_live_streaming";
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
