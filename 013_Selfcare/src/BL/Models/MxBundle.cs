/*
 * Maps one purchased offer from JSON, with its list of MxBalance entries, and derives status,
 * display name, dates and renewal flags from it. Json.NET fills the private members through
 * JsonProperty, leaving absent numbers at 0 and strings null. Several getters branch on the active
 * user's selected number (digital or POSTPAID_DIGITAL), so a user must be signed in when they are
 * read. Voice, SMS and data lists are filtered from balances by class name, and they feed the
 * unlimited and renewal checks. Clone gives a copy whose balance list can be trimmed without
 * touching this bundle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.Utils;
using Selfcare.BL.EntityManager;

namespace Selfcare.BL.Models
{
    public class MxBundle
    {
        /// <summary>
        /// Grant and charge attributes carried as raw strings and held in the private attr member.
        /// </summary>
        public class Attr
        {
            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string applicationCharge { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string dataGrant { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string voiceGrant { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string textGrant { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string applicationGrant { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string roamingVoiceGrant { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string roamingDataGrant { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string roamingTextGrant { get; set; }
            
            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string roamingMMSGrant { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string activationCode { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string currencyCharge { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string currencyGrant { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string nojoomCharge { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string nojoomGrant { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string goingToCancelFlag { get; set; }
        }

        /// <summary>
        /// Wraps the priority attribute object; only its end-time message is mapped.
        /// </summary>
        public class PriorityAttributeValues
        {
            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string endTimeMessage { get; set; }
        }

        /// <summary>
        /// By default Json.NET reads offerType from either a member name or its number, and an
        /// unlisted name fails deserialization rather than becoming UNKNOWN.
        /// </summary>
        public enum OfferType
        {
            UNKNOWN,
            DATA,
            VOICE,
            DIGITAL,
            BASEPLAN,
            PASSPORT,
            DATAFIXED,
            BYOP,
            PURCHASED_BUNDLE,
            PURCHASED_OFFER,
            BUNDLE_PURCHASED_OFFER,
            MIGRATION,
            WELCOME,
            SALEABLE,
            VISITOR,
            ADDON
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string name { get; set; }

        /// <summary>
        /// The private setter lets Clone swap in its own list. Most getters below filter or index
        /// this list directly, so the JSON must carry a balances array.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MxBalance> balances { get; private set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string catalogItemId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string catalogItemExternalId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string showRenewOrCancel { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string productOfferId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string productOfferExternalId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string resourceId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        long startTime { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        long endTime { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        long purchaseTime { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        long cancelTime { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        long cancelEndTime { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string status { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string primaryBalanceResourceId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        object[] requiredBalanceArray { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        Attr attr { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string productOfferVersion { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public OfferType offerType { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string offerSubType { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> offerServices { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string parentResourceId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool recurring { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool isRecurring { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool isToggleable { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool IsLatestPlan { get; set; }

        [JsonProperty(PropertyName = "priorityAttribute", NullValueHandling = NullValueHandling.Ignore)]
        public PriorityAttributeValues PriorityAttribute { get; set; }

        #region getters
        public BundleStatus Status
        {
            get
            {
                if (status == null)
                    return BundleStatus.UNKNOWN;

                // The comparison ignores case and covers both the words and the codes "1" to "5".
                // "pre_active" and "5" count as ACTIVE, and null or any unlisted value gives
                // UNKNOWN.
                switch (status.ToLower())
                {
                    case "active":
                    case "pre_active":
                    case "1":
                    case "5":
                        return BundleStatus.ACTIVE;
                    case "in_cancelation":
                    case "2":
                        return BundleStatus.IN_CANCELATION;
                    case "suspended":
                    case "4":
                        return BundleStatus.SUSPENDEND;
                    case "inactive":
                    case "3":
                        return BundleStatus.INACTIVE;
                    default:
                        return BundleStatus.UNKNOWN;
                }
            }
        }

        public string Id
        {
            get
            {
                return resourceId;
            }
        }

        public bool IsInactive => Status.Equals(BundleStatus.INACTIVE);

        public bool IsActive
        {
            get
            {
                // A name starting with "Passport" is never active, whatever its status. The prefix
                // check is case-sensitive and runs on the language part that GetName picks.
                if (Name.StartsWith("Passport"))
                {
                    return false;
                }
                return Status.Equals(BundleStatus.ACTIVE);
            }
        }

        public string CatalogItemId
        {
            get
            {
                return catalogItemId;
            }
        }

        public bool IsRecurring
        {
            get
            {
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsDigital)
                {
                    return recurring;
                }
                // Digital numbers take the recurring flag as it is. Other numbers need
                // isRecurring, a showRenewOrCancel value, and that value not being exactly "BOTH".
                // For example, isRecurring with "NONE" is recurring, but with "BOTH" or no value
                // it is not.
                return isRecurring
                       && showRenewOrCancel != null
                       && !ShowRenewOrCancel.Equals(ShowRenewOrCancelEnum.BOTH);
            }
        }

        public bool IsSwitchAllowed => true;

        public bool IsUnlimited
        {
            get
            {
                // Only the first balance decides, and an empty list gives false. A voice or
                // roaming first balance is excluded here in the same way as in
                // MxBalance.IsUnlimited.
                if (balances.Count == 0)
                {
                    return false;
                }

                if (balances[0].ItemType == MxBalance.Type.VOICE || balances[0].ClassName.Contains("Voice") ||
                                                    balances[0].ClassName.Contains(Globals.AddonClassNameType.ADDON_DATA_ROAMING))
                    return false;
                return balances[0].IsUnlimited;
            }
        }

        /// <summary>
        /// Matches a case-sensitive substring of the class name, so a balance whose class name
        /// contains both "Text" and "Data" lands in both lists.
        /// </summary>
        public List<MxBalance> SMSBalance => balances.Where(item => item.ClassName.Contains("Text"))?.ToList() ?? new List<MxBalance>();

        public List<MxBalance> VoiceBalance => balances.Where(item => item.ClassName.Contains("Voice"))?.ToList() ?? new List<MxBalance>();

        public List<MxBalance> DataBalance => balances.Where(item => item.ClassName.Contains("Data"))?.ToList() ?? new List<MxBalance>();

        /// <summary>
        /// Selects balances by class id rather than by class name.
        /// </summary>
        public List<MxBalance> CurrencyBalance => balances.Where(item => item.ClassId == Globals.MAIN_CREDIT_BALANCE)?.ToList() ?? new List<MxBalance>();

        public DateTime ExpireDate
        {
            get
            {
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                    return DateUtils.GetDateTime(ExpiryOrRenewalDate);
                return DateUtils.GetDateTime(endTime);
            }
        }

        public bool HasValidExpiryOrRenewalDate
        {
            get
            {
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType ==
                    SubscriptionType.POSTPAID_DIGITAL)
                    return ExpiryOrRenewalDate > 0;
                return endTime > 0;
            }
        }

        public long StartTime => startTime;

        public long ExpiryOrRenewalDate
        {
            get
            {
                // POSTPAID_DIGITAL numbers take their date from the first balance's endTime, and
                // other types use the bundle's own endTime. With no balances, a POSTPAID_DIGITAL
                // bundle reports 0, which HasValidExpiryOrRenewalDate treats as no date.
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType ==
                    SubscriptionType.POSTPAID_DIGITAL)
                    return balances?.FirstOrDefault()?.ExpiryOrRenewalDate ?? 0;
                return endTime;
            }
        }

        public string FormattedExpiryOrRenewalDate
        {
            get
            {
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType ==
                    SubscriptionType.POSTPAID_DIGITAL)
                    return DateUtils.DatetimeFormatter(ExpiryOrRenewalDate, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");
                return DateUtils.DatetimeFormatter(endTime, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");
            }
        }

        public string Name
        {
            get
            {
                return GetName(name);
            }
        }

        string GetName(string text)
        {
            // Text in the form "A|B" is split on the pipe: English takes "A" and any other
            // language takes "B". With "A|B|C" the middle part is never shown, and text without a
            // pipe comes back unchanged. The name must be non-null, because Contains is called on
            // it.
            if (text.Contains("|"))
            {
                var tmp = text.Split('|').ToList();
                if (Globals.ActiveLanguage == Selfcare.BL.Enum.Language.ENGLISH)
                    text = tmp.FirstOrDefault();
                else
                    text = tmp.LastOrDefault();
            }
            return text;
        }

        public ShowRenewOrCancelEnum ShowRenewOrCancel
        {
            get
            {
                // Exact, case-sensitive match: only "BOTH" maps to BOTH, and null, "both" or any
                // other value gives NONE.
                if (showRenewOrCancel == "BOTH")
                    return ShowRenewOrCancelEnum.BOTH;
                return ShowRenewOrCancelEnum.NONE;
            }
        }

        /// <summary>
        /// A recurring bundle with no date counts as valid. Otherwise validity follows whether
        /// ExpiryOrRenewalDate has passed, which for POSTPAID_DIGITAL is the first balance's date.
        /// </summary>
        public bool IsValid => (IsRecurring && ExpiryOrRenewalDate == 0) || !DateUtils.HasDatetimePassed(ExpiryOrRenewalDate);

        public bool ShouldBeRenewed
        {
            get
            {
                // A bundle whose voice, SMS and data balances are all unlimited, or that has none
                // of them, is never due for renewal.
                if (!canBeRenewed)
                    return false;
                // After that, every voice, SMS and data balance must have reached zero, unlimited
                // ones included. For example, a single data balance with ThresholdLimit "10" and
                // AvailableAmount "0" leaves 0 remaining, so the bundle should be renewed.
                foreach (var item in VoiceBalance)
                {
                    if (!item.HasReachedZeroAmount)
                        return false;
                }

                foreach (var item in SMSBalance)
                {
                    if (!item.HasReachedZeroAmount)
                        return false;
                }

                foreach (var item in DataBalance)
                {
                    if (!item.HasReachedZeroAmount)
                        return false;
                }
                return true;
            }
        }

        bool canBeRenewed
        {
            get
            {
                // Becomes true as soon as any voice, SMS or data balance is not unlimited;
                // currency and other balances are not looked at.
                foreach (var item in VoiceBalance)
                    if (!item.IsUnlimited)
                        return true;

                foreach (var item in SMSBalance)
                    if (!item.IsUnlimited)
                        return true;

                foreach (var item in DataBalance)
                    if (!item.IsUnlimited)
                        return true;

                return false;
            }
        }

        public bool CanBeCanceled => IsRecurring;

        public bool IsRecurringSubscription
        {
            get
            {
                // Gives the same result as IsRecurring in every case. Digital numbers read
                // recurring in both, and for other numbers IsRecurring already excludes "BOTH".
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsDigital)
                {
                    return recurring;
                }
                if (IsRecurring)
                    return !ShowRenewOrCancel.Equals(ShowRenewOrCancelEnum.BOTH);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// A copy with its own balances list, so removing balances from the copy leaves this
        /// bundle as it is.
        /// </summary>
        public MxBundle Clone()
        {
            // MemberwiseClone is shallow, so the copy shares the MxBalance objects, attr,
            // PriorityAttribute and offerServices with this bundle. Changing one of those objects
            // shows in both bundles.
            var copy = (MxBundle)MemberwiseClone();
            copy.balances = new List<MxBalance>(balances);
            return copy;
        }
    }
}
