/*
 * Groups the bundle and balance lists of a plan response by category, with one subclass for
 * postpaid and one for prepaid. Each subclass sets the protected MainBalanceTemplateId in its
 * constructor from its own Globals constant. The postpaid subclass also carries billing and
 * minibill objects and a display string for the total outstanding amount.
 */
using static Selfcare.BL.Models.MxBundle;
using Selfcare.Matrixx.BL;
using Newtonsoft.Json;
using System.Collections.Generic;
using Selfcare.PCL.CymevikData.Matrixx20.Models.PlanModels;
using Selfcare.PCL.Resources;
using Selfcare.Utils;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20MxPlanData
    {
        /// <summary>
        /// Because this is a protected field, Json.NET does not fill it from JSON by default; only
        /// the subclass constructors assign it.
        /// </summary>
        protected int MainBalanceTemplateId;

        [JsonProperty(PropertyName = "nonRelatedProductBalances", NullValueHandling = NullValueHandling.Ignore)]
        public List<Matrixx20MxBalance> NonRelatedProductBalances;

        [JsonProperty(PropertyName = "basePlanBundles", NullValueHandling = NullValueHandling.Ignore)]
        public List<Matrixx20MxBundle> BasePlanBundles;

        /// <summary>
        /// These are public fields rather than properties, and each list stays null when its key is
        /// absent or null.
        /// </summary>
        [JsonProperty(PropertyName = "roamingBundles", NullValueHandling = NullValueHandling.Ignore)]
        public List<Matrixx20MxBundle> _RoamingBundles;

        [JsonProperty(PropertyName = "dataBundles", NullValueHandling = NullValueHandling.Ignore)]
        public List<Matrixx20MxBundle> DataBundles;

        [JsonProperty(PropertyName = "voiceBundles", NullValueHandling = NullValueHandling.Ignore)]
        public List<Matrixx20MxBundle> VoiceBundles;

        [JsonProperty(PropertyName = "digitalAddonBundles", NullValueHandling = NullValueHandling.Ignore)]
        public List<Matrixx20MxBundle> DigitalAddonBundles;

        [JsonProperty(PropertyName = "others", NullValueHandling = NullValueHandling.Ignore)]
        public List<Matrixx20MxBundle> Others;

        [JsonProperty(PropertyName = "bonusBalances", NullValueHandling = NullValueHandling.Ignore)]
        public List<Matrixx20MxBalance> BonusBalances;
    }

    public class Matrixx20MxPostpaidData : Matrixx20MxPlanData
    {
        public Matrixx20MxPostpaidData() : base()
        {
            MainBalanceTemplateId = Globals.MATRIXX_POSTPAID_MAIN_BALANCE_TEMPLATE_ID;
        }

        public Matrixx20GetPostpaidBillingDetailsResponse BillingInfo { get; set; }
        public Matrixx20PostPaidMinibill MinibillData { get; set; }

        public string TotalOutstandingDisplay
        {
            get
            {
                // A null BillingInfo falls back to 0 before rounding, so 0 is rounded when no
                // billing details are attached.
                return GeneralUtils.RoundDoubleToString(BillingInfo?.TotalOutStanding??0);
            }
        }
    }

    public class Matrixx20MxPrepaidData : Matrixx20MxPlanData
    {
        public Matrixx20MxPrepaidData() : base()
        {
            MainBalanceTemplateId = Globals.MATRIXX_PREPAID_MAIN_BALANCE_TEMPLATE_ID;
        }
        
    }
}
