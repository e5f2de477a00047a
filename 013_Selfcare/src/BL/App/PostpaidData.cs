/*
 * Builds the account view of a postpaid line: billing and credit figures, a due-date status, and
 * consumption bars and bundle lists for voice, SMS, local and roaming data, and add-ons. All the
 * work happens in the constructor. It reads the base price plan, the billing row that matches the
 * active user's selected number, the usage items and the add-on balances. It then fills the
 * inherited LocalPlanDetails, RoamingPlanDetails and AddOnsPlanDetails objects. It both reads and
 * writes the shared UserManager active user, so an active user with a selected number is expected
 * when it runs. The two consumption helpers turn service usage items into the tuples held by the
 * BarInfo properties: two names, consumed, total, remaining text and total text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using Selfcare.Utils;

namespace Selfcare.BL.App
{
    public class PostpaidData : DataPlanBaseInfo
    {

        public bool IsInternal { get; set; }
        public bool ShowsCreditLimit { get; private set; }
        public String CreditLimit { get; private set; }
        public bool HasValidCreditLimitAmount { get; private set; }
        /// <summary>
        /// Parsing runs on every read and also sets HasValidCreditLimitAmount, so read this (or
        /// RemainingCredit) before checking that flag. A null CreditLimit fails to parse, which
        /// gives 0 and false.
        /// </summary>
        public double CreditLimitAmount
        {
            get
            {
                double amt = 0;
                HasValidCreditLimitAmount = double.TryParse(CreditLimit, System.Globalization.NumberStyles.Any,
                                                            System.Globalization.CultureInfo.InvariantCulture, out amt);
                return amt;
            }
        }
        /// <summary>
        /// Example: limit "100", billed 30 and unbilled 25.5 give 44.5, rounded to three decimals.
        /// When the limit is hidden the amount starts from 0, so the result is zero or negative.
        /// </summary>
        public double RemainingCredit
        {
            get
            {
                return Math.Round((CreditLimitAmount - (BilledOutStanding + UnbilledOutStanding)), 3);
            }
        }
        public double BilledOutStanding { get; private set; }
        public double UnbilledOutStanding { get; private set; }
        public double ETopUp { get; private set; }
        public double UnbilledUsage { get; private set; }
        public double UnbilledSubscriptionCharges { get; private set; }
        public double PreviousMonthAmount { get; private set; }
        public double MinimumPaymentAmount { get; private set; }
        public double CurrentMonthAmount { get; private set; }
        public double CurrentBalance { get; private set; }
        public String DueDate { get; private set; }

        /// <summary>
        /// True only when the base price plan supplied a non-empty future plan name.
        /// </summary>
        public bool HasFuturePlan
        {
            get { return !string.IsNullOrEmpty(FuturePlanName); }
        }
        public String FuturePlanName { get; private set; }
        public long FuturePlanStartDate { get; private set; }
        public String FuturePlanStartDateText { get; private set; }
        /// <summary>
        /// Read from the active user's selected number on every access, so it follows that number
        /// rather than anything captured at construction.
        /// </summary>
        public override SubscriptionType SubscriptionType
        {
            get { return UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType; }
        }

        public bool isShahryPlan { get; set; }
        public bool bannerStatus { get; set; }
        //added for weekend add on flag to hide on plan details
        public bool isWeekendAddOnApplicable { get; set; }
        public bool changePlanBannerStatus { get; set; }
        public bool is5GCustomer { get; set; }

        public bool IsBarred { get; set; }
        public String BarredReason { get; set; }

        /// <summary>
        /// Set by the constructor from the due-date difference; CLEAR is also used when no billing
        /// row matches the selected number.
        /// </summary>
        public enum DueDateWarning
        {
            CRITICAL,
            WARNING,
            CLEAR
        }
        public DueDateWarning DueDateStatus { get; private set; }

        public PostpaidData(BasePricePlan basePricePlan,
                            List<UsagePostpaidDetailsItem> usageDetails,
                            List<GetPostpaidBillingDetailsResult> planDetails, List<AddOnBalanceDetails> addOnBalanceDetails, double creditLimit, bool isBarred = false, string barringReason = "")
        {
            this.FuturePlanName = basePricePlan.FutureBasePricePlanName;
            this.FuturePlanStartDate = basePricePlan.FutureBasePricePlanStartDate;
            this.FuturePlanStartDateText = DateUtils.DatetimeFormatter(basePricePlan.FutureBasePricePlanStartDate, DateUtils.DateFormats.DAY2_AND_MONTH, "/");
            this.isShahryPlan = basePricePlan.IsShahry;
            this.bannerStatus = basePricePlan.bannerStatus;
            this.isWeekendAddOnApplicable = basePricePlan.isWeekendAddOnApplicable;
            isShahryPlan = basePricePlan.IsShahry;

            changePlanBannerStatus = basePricePlan.changeTechnologyPlan;
            // Writes the flag into shared user state as well as into this object, so other code
            // reading the selected number sees it once this constructor has run.
            UserManager.Instance.ActiveUser.GetSelectedNumber().changeTechnologyPlan = basePricePlan.changeTechnologyPlan;
            this.LocalPlanDetails = new DataplanDetailsObject();
            this.RoamingPlanDetails = new DataplanDetailsObject();
            // A limit of exactly 0 hides the credit limit and leaves CreditLimit null. ToString()
            // uses the invariant culture, matching how CreditLimitAmount parses it.
            ShowsCreditLimit = (creditLimit != 0.0D);
            if (ShowsCreditLimit) { CreditLimit = creditLimit.ToString(System.Globalization.CultureInfo.InvariantCulture); }
            is5GCustomer = basePricePlan.Is5GCustomer;
            LocalPlanDetails.PlanName = basePricePlan.CurrentBasePricePlanName;
            RoamingPlanDetails.PlanName = basePricePlan.CurrentBasePricePlanName;
            // Start of the current month at local midnight; bundles whose toDate or ExpiryDate is
            // earlier are left out of the bundle lists below.
            long fromThisDateMillis = DateUtils.GetUnixTimestamp(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1));

            IsBarred = isBarred;
            BarredReason = barringReason;

            if (UserManager.Instance.HasActiveUser)
            {
                var user = UserManager.Instance.ActiveUser;
                // Billing rows can cover several numbers; only the first whose Msisdn equals the
                // selected number is used. Without one, the billing fields keep their defaults of
                // 0 or null.
                var postpaidDetails = planDetails.FirstOrDefault(obj => obj.Msisdn.Equals(user.GetSelectedNumber().Msisdn));
                if (postpaidDetails != null)
                {
                    RoamingPlanDetails.TotalOutstanding = postpaidDetails.TotalOutStanding;
                    LocalPlanDetails.TotalOutstanding = postpaidDetails.TotalOutStanding;
                    LocalPlanDetails.BilledOutStanding = postpaidDetails.BilledOutStanding;
                    LocalPlanDetails.UnbilledOutStanding = postpaidDetails.UnBilledOutStanding;
                    DueDate = DateUtils.DatetimeFormatter(postpaidDetails.PaymentDueDate,
                                                        DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");
                    BilledOutStanding = postpaidDetails.BilledOutStanding;
                    UnbilledOutStanding = postpaidDetails.UnBilledOutStanding;
                    ETopUp = postpaidDetails.ETopUp;
                    UnbilledUsage = postpaidDetails.UnbilledUsage;
                    UnbilledSubscriptionCharges = postpaidDetails.UnbilledSubscriptionCharges;
                    PreviousMonthAmount = postpaidDetails.PreviousMonthAmount;
                    MinimumPaymentAmount = postpaidDetails.MinimumPayment;
                    CurrentMonthAmount = postpaidDetails.CurrentMonthBalance;
                    CurrentBalance = postpaidDetails.CurrentBalance;
                    // With these thresholds, a diff of -31 gives CRITICAL, -30 through 0 give
                    // WARNING, and 1 or more gives CLEAR.
                    int diff = DateUtils.DueInDatetime(postpaidDetails.PaymentDueDate);
                    if (diff < -30)
                    {
                        this.DueDateStatus = DueDateWarning.CRITICAL;
                    }
                    else if (diff <= 0)
                    {
                        this.DueDateStatus = DueDateWarning.WARNING;
                    }
                    else
                    {
                        this.DueDateStatus = DueDateWarning.CLEAR;
                    }
                    LocalPlanDetails.IsPostPaidPlan = true;
                }
                else
                {
                    this.DueDateStatus = DueDateWarning.CLEAR;
                }

            }


            DAL.Models.ServiceUsageItem mainVoiceBundle = null;
            DAL.Models.ServiceUsageItem mainSmsBundle = null;

            if (null != basePricePlan && null != basePricePlan.ServiceUsages)
            {
                // Voice and SMS follow the same steps: pick the main bundle, fill its bar,
                // optionally build a per-item list, then list the other bundles. VOICE_AND_SMS
                // items pass both filters, so they can appear under voice and SMS.
                if (null != basePricePlan.ServiceUsages && basePricePlan.ServiceUsages.Count > 0)
                {
                    //Voice

                    var voiceFilter = from obj in basePricePlan.ServiceUsages
                                      where obj.serviceType == ServiceType.VOICE ||
                                      obj.serviceType == ServiceType.VOICE_AND_SMS ||
                                      obj.serviceType == ServiceType.VOICEINTERNATIONAL ||
                                      obj.serviceType == ServiceType.VOICENATIONAL ||
                                      obj.serviceType == ServiceType.VOICEOFFNET ||
                                      obj.serviceType == ServiceType.ADDITIONAL_VOICE ||
                                      obj.serviceType == ServiceType.CUG ||
                                      obj.serviceType == ServiceType.VOICEONNET ||
                                      obj.serviceType == ServiceType.WORLDROAMINGMINUTES ||
                                      obj.serviceType == ServiceType.VOICEANYNETPIB ||
                                      obj.serviceType == ServiceType.VOICEANYNETPIBG ||
                                      obj.serviceType == ServiceType.ROAMINGMINUTES ||
                                      obj.serviceType == ServiceType.SHAHRYXUNLIMITED
                                      select obj;


                    if (null != voiceFilter && voiceFilter.Count() > 0)
                    {
                        // The main bundle is the first item whose English or Arabic plan name
                        // equals the current plan name; either name may be null and is skipped
                        // when it is.
                        mainVoiceBundle = voiceFilter.Where(arg => (arg.PlanName != null && arg.PlanName.Equals(LocalPlanDetails.PlanName)) ||
                            (arg.PlanNameAr != null && arg.PlanNameAr.Equals(LocalPlanDetails.PlanName))).FirstOrDefault();

                        if (null != mainVoiceBundle)
                        {
                            LocalPlanDetails.VoiceBarInfo = getConsumptionData(mainVoiceBundle);
                            voiceFilter.ToList().Remove(mainVoiceBundle);
                        }

                        // A per-item list, with each item's service type as a seventh field, is
                        // built only for enterprise or telco admin users, or for plan names
                        // containing one of the Shahry business constants.
                        if (UserManager.Instance.ActiveUser.Type == UserType.ENTERPRISE ||
                            UserManager.Instance.ActiveUser.Type == UserType.TELCO_ADMIN ||
                            LocalPlanDetails.PlanName.Contains(Globals.SHAHRY_BUSINESS_CMO_PLAN_NAME_EN) ||
                            LocalPlanDetails.PlanName.Contains(Globals.SHAHRY_BUSINESS_CMO_PLAN_NAME_AR) ||
                            LocalPlanDetails.PlanName.Contains(Globals.SHAHRY_BUSINESS_SBP_PLAN_NAME_AR))
                        {
                            LocalPlanDetails.VoiceBarInfoList = GetConsumptionData(voiceFilter.ToList());
                        }

                        // Empty when no main bundle was found. Otherwise it keeps items with
                        // toDate from the start of the month whose English and Arabic names both
                        // differ from the main bundle's. An item matching either name is dropped,
                        // and string.Equals counts two nulls as equal.
                        LocalPlanDetails.VoiceBundles = voiceFilter.Where((obj) => obj.toDate >= fromThisDateMillis && mainVoiceBundle != null
                        && !string.Equals(obj.PlanName, mainVoiceBundle.PlanName) && !string.Equals(obj.PlanNameAr, mainVoiceBundle.PlanNameAr))
                                                                    .Cast<IUsageDetail>().ToList();
                    }

                    //SMS
                    var smsFilter = from obj in basePricePlan.ServiceUsages
                                    where obj.serviceType == ServiceType.SMS || obj.serviceType == ServiceType.VOICE_AND_SMS
                                    select obj;

                    if (null != smsFilter && smsFilter.Count() > 0)
                    {
                        // Same main-bundle rule as for voice: the first SMS item whose English or
                        // Arabic plan name equals the current plan name.
                        mainSmsBundle = smsFilter.Where(arg => (arg.PlanName != null && arg.PlanName.Equals(LocalPlanDetails.PlanName)) ||
                            (arg.PlanNameAr != null && arg.PlanNameAr.Equals(LocalPlanDetails.PlanName))).FirstOrDefault();

                        if (null != mainSmsBundle)
                        {
                            LocalPlanDetails.SMSBarInfo = getConsumptionData(mainSmsBundle);
                            smsFilter.ToList().Remove(mainSmsBundle);
                        }

                        // Same user-type and plan-name condition as for voice controls whether the
                        // per-item SMS list is built.
                        if (UserManager.Instance.ActiveUser.Type == UserType.ENTERPRISE ||
                            UserManager.Instance.ActiveUser.Type == UserType.TELCO_ADMIN ||
                            LocalPlanDetails.PlanName.Contains(Globals.SHAHRY_BUSINESS_CMO_PLAN_NAME_EN) ||
                            LocalPlanDetails.PlanName.Contains(Globals.SHAHRY_BUSINESS_CMO_PLAN_NAME_AR) ||
                            LocalPlanDetails.PlanName.Contains(Globals.SHAHRY_BUSINESS_SBP_PLAN_NAME_AR))
                        {
                            LocalPlanDetails.SMSBarInfoList = GetConsumptionData(smsFilter.ToList());
                        }

                        // Same rule as the voice list: empty without a main SMS bundle, and
                        // otherwise excludes items sharing either plan name with it.
                        LocalPlanDetails.SmsBundles = smsFilter.Where((obj) => obj.toDate >= fromThisDateMillis && mainSmsBundle != null
                        && !string.Equals(obj.PlanName, mainSmsBundle.PlanName) && !string.Equals(obj.PlanNameAr, mainSmsBundle.PlanNameAr))
                                                                    .Cast<IUsageDetail>().ToList();
                    }
                }


            }

            //Addons Bundles for Postpaid Plan
            if (addOnBalanceDetails != null && addOnBalanceDetails.Count > 0)
            {
                for (int i = 0; i < addOnBalanceDetails.Count; i++)
                {

                    // Each pass creates a new AddOnsPlanDetails and sets its bar from that add-on.
                    // The product name fills both name slots, and TotalVolume serves as the total.
                    AddOnsPlanDetails = new DataplanDetailsObject();
                    AddOnsPlanDetails.AddonsBarInfo = Tuple.Create(addOnBalanceDetails[i].ProductName,
                                                                 addOnBalanceDetails[i].ProductName,
                                                                 addOnBalanceDetails[i].ConsumedValue,
                                                                 addOnBalanceDetails[i].TotalVolume,
                                                                 addOnBalanceDetails[i].RemainingVolume.ToString(),
                                                                 addOnBalanceDetails[i].TotalVolume.ToString());
                }

                // The whole add-on balance list is attached unfiltered, with no expiry check
                // against the start of the month.
                AddOnsPlanDetails.AddonsBundles = addOnBalanceDetails;

            }
            // True when neither a main voice nor a main SMS bundle was found, or when both were
            // found and both show zero consumed and zero remaining. Example: voice found at 0/0
            // but no SMS bundle gives false.
            this.IsInternal = ((null == mainVoiceBundle && null == mainSmsBundle) ||
                               (null != mainSmsBundle && mainSmsBundle.ConsumedAmmount == 0 && mainSmsBundle.RemainingAmount == 0 &&
                               (null != mainVoiceBundle && mainVoiceBundle.ConsumedAmmount == 0 && mainVoiceBundle.RemainingAmount == 0)));


            //Data
            if (usageDetails != null && usageDetails.Count > 0)
            {
                var localDataFilter = from obj in usageDetails where obj.BundleType == BundleType.LOCAL select obj;

                if (null != localDataFilter && localDataFilter.Count() > 0)
                {
                    // The main data bundle is the first local item that has no plan names at all,
                    // or whose English or Arabic name equals the current plan name.
                    UsagePostpaidDetailsItem mainDataBundle = localDataFilter.Where(arg => ((arg.PlanName == null && arg.PlanNameAr == null) || (arg.PlanName != null && arg.PlanName.Equals(LocalPlanDetails.PlanName) || arg.PlanNameAr != null && arg.PlanNameAr.Equals(LocalPlanDetails.PlanName)))).FirstOrDefault();

                    if (null != mainDataBundle)
                    {
                        // Data bars use tariff names and derive the total as remaining plus
                        // consumed. Example: remaining 2 and consumed 3 give total 5, with texts
                        // "2" and "5".
                        LocalPlanDetails.DataBarInfo = Tuple.Create(mainDataBundle.TariffName, mainDataBundle.TariffNameAr,
                                                                    mainDataBundle.ConsumedData,
                                                                    mainDataBundle.RemainingData +
                                                                    mainDataBundle.ConsumedData,
                                                                    mainDataBundle.RemainingData.ToString(),
                                                                    (mainDataBundle.RemainingData +
                                                                    mainDataBundle.ConsumedData).ToString());
                        localDataFilter.ToList().Remove(mainDataBundle);
                    }

                    // Extra local bundles must have expiry from the start of the month, at least
                    // one name, and neither name equal to the plan name, so unnamed items never
                    // appear in this list.
                    LocalPlanDetails.DataBundles = localDataFilter.Where((arg) => arg.ExpiryDate >= fromThisDateMillis && (arg.PlanName != null || arg.PlanNameAr != null) && (arg.PlanName == null || !arg.PlanName.Equals(LocalPlanDetails.PlanName)) && (arg.PlanNameAr == null || !arg.PlanNameAr.Equals(LocalPlanDetails.PlanName)))
                                                                  .Cast<IUsageDetail>().ToList();
                }

                var roamingDataFilter = from obj in usageDetails where obj.BundleType == BundleType.ROAMING
                                        select obj;

                if (null != roamingDataFilter && roamingDataFilter.Count() > 0)
                {
                    // The preferred roaming bundle is the first with data left whose expiry has
                    // not yet passed. Otherwise it is the first roaming item, which is non-null
                    // because the filter is non-empty here.
                    var roamingBundle = roamingDataFilter.Where(arg => arg.RemainingData > 0 && DateUtils.GetDateTime(arg.ExpiryDate) >= DateTime.Now).FirstOrDefault();
                    if (roamingBundle == null)
                        roamingBundle = roamingDataFilter.FirstOrDefault();
                    // Keeps every roaming item expiring from the start of the month, including the
                    // one shown in the bar.
                    RoamingPlanDetails.DataBundles = roamingDataFilter.Where((obj) => obj.ExpiryDate >= fromThisDateMillis)
                                                                      .Cast<IUsageDetail>().ToList();

                    RoamingPlanDetails.DataBarInfo = Tuple.Create(roamingBundle.TariffName, roamingBundle.TariffNameAr,
                                                                    roamingBundle.ConsumedData,
                                                                    roamingBundle.RemainingData + roamingBundle.ConsumedData,
                                                                    roamingBundle.RemainingData.ToString(),
                                                                    (roamingBundle.RemainingData + roamingBundle.ConsumedData).ToString());
                }
            }
        }

        /// <summary>
        /// The tariff fills both name slots; amounts and texts are copied from the item as given.
        /// </summary>
        private Tuple<String, String, double, double, String, string> getConsumptionData(ServiceUsageItem usageItem)
        {
            return Tuple.Create(usageItem.tariff, usageItem.tariff,
                                usageItem.ConsumedAmmount,
                                usageItem.TotalAmount,
                                usageItem.RemainingText, usageItem.TotalText);
        }
        /// <summary>
        /// Builds one seven-field tuple per item in input order. An empty input gives an empty
        /// list, and any exception stops the loop and returns the tuples built so far instead of
        /// throwing.
        /// </summary>
        private List<Tuple<String, String, double, double, String, string, ServiceType>> GetConsumptionData(List<ServiceUsageItem> serviceUsageItems)
        {
            List<Tuple<String, String, double, double, String, string, ServiceType>> serviceUsageItemsList = new List<Tuple<String, String, double, double, String, string, ServiceType>>();
            try
            {
                foreach (var item in serviceUsageItems)
                {

                    Tuple<String, String, double, double, String, string, ServiceType> consumptionData = null;

                    consumptionData = Tuple.Create(item.tariff, item.tariff,
                                    item.ConsumedAmmount,
                                    item.TotalAmount,
                                    item.RemainingText, item.TotalText, item.serviceType);

                    serviceUsageItemsList.Add(consumptionData);

                }
            }
            catch (Exception)
            {

            }
            return serviceUsageItemsList;
        }
    }
}
