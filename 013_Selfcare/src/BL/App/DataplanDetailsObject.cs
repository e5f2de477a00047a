/*
 * Holds what a plan-usage screen needs to draw per-service usage bars, bundle lists and
 * outstanding balances, and derives display flags from them. Each single-bar tuple starts as a
 * sentinel of two empty strings, two zeros and two empty strings. Its Shows flag becomes true once
 * the tuple is replaced by any value that differs from that sentinel, since Tuple.Equals compares
 * item by item. Prepaid versus postpaid is derived from IsPostPaidPlan together with those bar
 * flags, while the Has...Bundles flags come from list counts. The lists start empty, so the count
 * checks see null only if a setter assigns null.
 */
using System.Collections.Generic;

namespace Selfcare.BL.App
{
    using Selfcare.BL.Enum;
    using Selfcare.DAL.Models;
    using Selfcare.Utils;

    public class DataplanDetailsObject
    {
        public DataplanDetailsObject()
        {
        }

        /// <summary>
        /// This default must stay identical to the tuple that ShowsVoiceBar compares against; if
        /// the two drift apart, the bar shows even when nothing was set.
        /// </summary>
        public System.Tuple<string, string, double, double,string,string> VoiceBarInfo = System.Tuple.Create<string, string, double, double,string,string>("", "", 0, 0,"","");

        public System.Tuple<string, string, double, double, string, string> DataBarInfo = System.Tuple.Create<string, string, double, double,string,string>("", "", 0, 0, "", "");


        public System.Tuple<string, string, double, double, string, string> SMSBarInfo = System.Tuple.Create<string, string, double, double,string,string>("", "", 0, 0, "", "");

        public string PlanName { get; set; }

        public System.Tuple<string, string, double, double, string, string> AddonsBarInfo = System.Tuple.Create<string, string, double, double,string,string>("", "", 0, 0, "", "");

        /// <summary>
        /// For example, ("Voice", "", 0, 0, "", "") shows the bar, while a fresh value built as
        /// ("", "", 0, 0, "", "") still hides it.
        /// </summary>
        public bool ShowsVoiceBar { get => !this.VoiceBarInfo.Equals(System.Tuple.Create<string, string, double, double,string,string>("", "", 0, 0,"","")); }

        public bool ShowsDataBar { get => !this.DataBarInfo.Equals(System.Tuple.Create<string, string, double, double, string, string>("", "", 0, 0, "", "")); }

        public bool ShowsSMSBar { get => !this.SMSBarInfo.Equals(System.Tuple.Create<string, string, double, double,string,string>("", "", 0, 0, "", "")); }

        public bool ShowsAddonsaBar { get => !this.AddonsBarInfo.Equals(System.Tuple.Create<string, string, double, double,string,string>("", "", 0, 0, "", "")); }

        /// <summary>
        /// Trace: with IsPostPaidPlan false and only the data bar set, this is true; with
        /// IsPostPaidPlan true, it is false whatever the bars hold.
        /// </summary>
        public bool HasPrePaidBasePlan { get => !IsPostPaidPlan && (ShowsVoiceBar || ShowsDataBar || ShowsSMSBar || ShowsAddonsaBar); }

        /// <summary>
        /// Plain negation, so this is true for a postpaid plan and also for a prepaid plan whose
        /// four bars are all still at the sentinel.
        /// </summary>
        public bool HasPostPaidBasePlan { get => !HasPrePaidBasePlan; }

        public bool IsPostPaidPlan { get; set; }

        public double TotalOutstanding { get; set; }

        public double BilledOutStanding { get; set; }

        public double UnbilledOutStanding { get; set; }


        /// <summary>
        /// List form of the bar tuple with a seventh ServiceType item, so each entry records which
        /// service it belongs to.
        /// </summary>
        public System.Collections.Generic.List<System.Tuple<string, string, double, double,string,string,ServiceType>> VoiceBarInfoList
        = new System.Collections.Generic.List< System.Tuple<string, string, double, double, string, string, ServiceType>>();

        public System.Collections.Generic.List< System.Tuple<string, string, double, double,string,string,ServiceType>> DataBarInfoList = new
           System.Collections.Generic.List< System.Tuple<string,string,double,double,string,string,ServiceType>>();
        public System.Collections.Generic.List<System.Tuple<string, string, double, double,string,string,ServiceType>> SMSBarInfoList = new System.Collections.Generic.List< System.Tuple<string, string, double, double,string,string,ServiceType>>();

        public List<IUsageDetail> VoiceBundles { get; set; } = new List<IUsageDetail>();

        public List<IUsageDetail> SmsBundles { get; set; } = new List<IUsageDetail>();

        public List<IUsageDetail> DataBundles { get; set; } = new List<IUsageDetail>();

        public List<AddOnBalanceDetails> AddonsBundles { get; set; } = new List<AddOnBalanceDetails>();

        /// <summary>
        /// Recomputed on every read through GeneralUtils.RoundDoubleToString, so it always reflects
        /// the current TotalOutstanding.
        /// </summary>
        public string TotalOutstandingDisplay { get => GeneralUtils.RoundDoubleToString(this.TotalOutstanding); }

        public SubscriptionType SubscriptionType { get;}

        public bool HasVoiceBundles { get => VoiceBundles.Count > 0; }
        public bool HasSmsBundles { get => SmsBundles.Count > 0; }
        public bool HasDataBundles { get => DataBundles.Count > 0; }
        public bool HasAddonBundles { get => AddonsBundles.Count > 0; }

        /// <summary>
        /// Add-ons are not counted, so a plan with only AddonsBundles filled still reports
        /// HasNoPlans as true.
        /// </summary>
        public bool HasNoPlans { get => (!HasVoiceBundles && !HasSmsBundles && !HasDataBundles); }
    }
}
