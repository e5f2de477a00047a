/*
 * Builds the postpaid account view for one subscriber from a base price plan, usage lists and
 * billing rows. The main constructor sets the credit limit, copies billing figures from the row
 * whose MSISDN matches, then picks the voice, SMS and local data entries whose plan name equals
 * the base plan name. Each bar is a six-field tuple: voice and SMS tuples come from
 * getConsumptionData, and the data tuple is built inline. The parameterless constructor sets
 * nothing itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selfcare.DAL.Models;
using Selfcare.BL.Enum;
using Selfcare.Utils;

namespace Selfcare.BL.App
{
    public class PostpaidWidgetData : DataPlanBaseInfo
    {
        public bool ShowsCreditLimit { get; private set; }
        public string CreditLimit { get; private set; }
        public double BilledOutStanding { get; private set; }
        public double UnbilledOutStanding { get; private set; }
        public double ETopUp { get; private set; }
        public string DueDate { get; private set; }
        public override SubscriptionType SubscriptionType => SubscriptionType.POSTPAID;
        public PostpaidWidgetData() { }

        public PostpaidWidgetData(string userMsisdn, BasePricePlan basePricePlan, List<UsagePostpaidDetailsItem> usageDetails, List<GetPostpaidBillingDetailsResult> planDetails, double creditLimit)
        {
            LocalPlanDetails = new DataplanDetailsObject();

            // The limit is shown only when its magnitude exceeds 0.00001, so 0 leaves CreditLimit
            // null, while -50 is shown as "-50".
            this.ShowsCreditLimit = Math.Abs(creditLimit) > 0.00001;
            if (this.ShowsCreditLimit)
            {
                this.CreditLimit = creditLimit.ToString();
            }

            // When basePricePlan is null, PlanName stays null and the voice, SMS and named data
            // matches below cannot succeed.
            this.LocalPlanDetails.PlanName = basePricePlan?.CurrentBasePricePlanName;

            // planDetails must not be null, and a row with a null Msisdn throws here; only the
            // first matching row is used.
            var planDetail = planDetails.FirstOrDefault(obj => obj.Msisdn.Equals(userMsisdn));
            if (planDetail != null)
            {
                this.LocalPlanDetails.TotalOutstanding = planDetail.TotalOutStanding;
                // The due date is formatted by DateUtils with the DAY2_MONTH_YEAR pattern and "/"
                // as separator.
                DueDate = DateUtils.DatetimeFormatter(planDetail.PaymentDueDate, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");
                this.BilledOutStanding = planDetail.BilledOutStanding;
                this.UnbilledOutStanding = planDetail.UnBilledOutStanding;
                this.ETopUp = planDetail.ETopUp;
                // IsPostPaidPlan becomes true only when a billing row matched; otherwise the
                // outstanding figures stay 0 and DueDate stays null.
                this.LocalPlanDetails.IsPostPaidPlan = true;
            }

            if (basePricePlan != null && basePricePlan.ServiceUsages != null && basePricePlan.ServiceUsages.Count > 0)
            {
                //for voice
                var filteredData = basePricePlan.ServiceUsages.Where(v => v.serviceType == ServiceType.VOICE || v.serviceType == ServiceType.VOICE_AND_SMS || v.serviceType == ServiceType.VOICENATIONAL || v.serviceType == ServiceType.VOICEOFFNET || v.serviceType == ServiceType.VOICEANYNETPIB || v.serviceType == ServiceType.VOICEANYNETPIBG || v.serviceType == ServiceType.ADDITIONAL_VOICE);                
                // A VOICE_AND_SMS entry passes both this filter and the SMS filter, so it can fill
                // both bars.
                if (filteredData != null && filteredData.Count() > 0)
                {
                    // An entry matches when either PlanName or PlanNameAr equals the base plan
                    // name, and the first such entry wins.
                    var voiceItem = filteredData.Where(arg => (arg.PlanName != null && arg.PlanName.Equals(this.LocalPlanDetails.PlanName)) || (arg.PlanNameAr != null && arg.PlanNameAr.Equals(this.LocalPlanDetails.PlanName))).FirstOrDefault();
                    if (voiceItem != null)
                        this.LocalPlanDetails.VoiceBarInfo = getConsumptionData(voiceItem);
                }

                //for sms
                var smsFilteredData = basePricePlan.ServiceUsages.Where(v => v.serviceType == ServiceType.SMS || v.serviceType == ServiceType.VOICE_AND_SMS);
                if (smsFilteredData != null && smsFilteredData.Count() > 0)
                {
                    var smsItem = smsFilteredData.Where(arg => (arg.PlanName != null && arg.PlanName.Equals(this.LocalPlanDetails.PlanName)) || (arg.PlanNameAr != null && arg.PlanNameAr.Equals(this.LocalPlanDetails.PlanName))).FirstOrDefault();
                    if (smsItem != null)
                        this.LocalPlanDetails.SMSBarInfo = getConsumptionData(smsItem);
                }
            }

            //for data
            if (usageDetails != null && usageDetails.Count > 0)
            {
                var filteredData = usageDetails.Where(arg => arg.BundleType == BundleType.LOCAL);
                if (filteredData != null && filteredData.Count() > 0)
                {
                    // LOCAL entries with both names null match any plan, so an unnamed entry that
                    // comes before a named match is the one chosen.
                    var item = filteredData.Where(arg => (arg.PlanName == null && arg.PlanNameAr == null) || ((arg.PlanName != null && arg.PlanName.Equals(this.LocalPlanDetails.PlanName)) || (arg.PlanNameAr != null && arg.PlanNameAr.Equals(this.LocalPlanDetails.PlanName)))).FirstOrDefault();
                    // The total is remaining plus consumed: remaining 3.5 and consumed 1.5 give
                    // the doubles 1.5 and 5, and the strings "3.5" and "5".
                    if (item != null)
                        this.LocalPlanDetails.DataBarInfo = new Tuple<string, string, double, double, string, string>(item.TariffName, item.TariffNameAr, item.ConsumedData, item.RemainingData + item.ConsumedData, item.RemainingData.ToString(), (item.RemainingData + item.ConsumedData).ToString());
                }
            }

        }


        private Tuple<string, string, double, double, string, string> getConsumptionData(ServiceUsageItem usageItem)
        {
            // The tariff fills both name slots; the slots after them hold consumed, total,
            // remaining text and total text, in the same order as the data tuple.
            return new Tuple<string, string, double, double, string, string>(usageItem.tariff, usageItem.tariff, usageItem.ConsumedAmmount, usageItem.TotalAmount, usageItem.RemainingText, usageItem.TotalText);
            
        }

        public override string ToString()
        {
            // LocalPlanDetails and its bars are left out of this text.
            return $"[PostpaidWidgetData: ShowsCreditLimit={ShowsCreditLimit}, CreditLimit={CreditLimit}, BilledOutStanding={BilledOutStanding}, UnbilledOutStanding={UnbilledOutStanding}, ETopUp={ETopUp}, DueDate={DueDate}, SubscriptionType={SubscriptionType}]";
        }
    }
}
