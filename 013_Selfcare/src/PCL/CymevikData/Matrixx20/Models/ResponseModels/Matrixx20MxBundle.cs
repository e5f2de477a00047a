/*
 * Models one bundle from a plan response and adds read-only properties that decide, for the
 * current user, whether the bundle can be cancelled, counts as a recurring subscription, when it
 * expires and whether it is still valid. These computed properties do not depend only on the
 * bundle's own fields: each access asks UserManager.Instance for the active user and its selected
 * number, so the same bundle can answer differently after the selection changes. IsValid builds on
 * ExpiryOrRenewalDate, which for postpaid digital numbers reads the first entry in Balances
 * instead of the bundle's EndTime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using static Selfcare.BL.Models.MxBundle;
using Selfcare.Matrixx.BL;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.Utils;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20MxBundle
    {
        [JsonProperty(PropertyName = "name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Stays null when the response omits balances; ExpiryOrRenewalDate guards for that case
        /// with null-conditional access.
        /// </summary>
        [JsonProperty(PropertyName = "balances", NullValueHandling = NullValueHandling.Ignore)]
        public List<Matrixx20MxBalance> Balances { get; set; }

        [JsonProperty(PropertyName = "catalogItemId", NullValueHandling = NullValueHandling.Ignore)]
        public string CatalogItemId { get; set; }

        [JsonProperty(PropertyName = "catalogItemExternalId", NullValueHandling = NullValueHandling.Ignore)]
        public string CatalogItemExternalId { get; set; }

        [JsonProperty(PropertyName = "productOfferId", NullValueHandling = NullValueHandling.Ignore)]
        public string ProductOfferId { get; set; }

        [JsonProperty(PropertyName = "productOfferExternalId", NullValueHandling = NullValueHandling.Ignore)]
        public string ProductOfferExternalId { get; set; }

        [JsonProperty(PropertyName = "resourceId", NullValueHandling = NullValueHandling.Ignore)]
        public string ResourceId { get; set; }

        [JsonProperty(PropertyName = "startTime", NullValueHandling = NullValueHandling.Ignore)]
        public long StartTime { get; set; }

        [JsonProperty(PropertyName = "endTime", NullValueHandling = NullValueHandling.Ignore)]
        public long EndTime { get; set; }

        [JsonProperty(PropertyName = "purchaseTime", NullValueHandling = NullValueHandling.Ignore)]
        public long PurchaseTime { get; set; }

        [JsonProperty(PropertyName = "cancelTime", NullValueHandling = NullValueHandling.Ignore)]
        public long CancelTime { get; set; }

        [JsonProperty(PropertyName = "cancelEndTime", NullValueHandling = NullValueHandling.Ignore)]
        public long CancelEndTime { get; set; }

        [JsonProperty(PropertyName = "status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty(PropertyName = "primaryBalanceResourceId", NullValueHandling = NullValueHandling.Ignore)]
        public string PrimaryBalanceResourceId { get; set; }

        [JsonProperty(PropertyName = "requiredBalanceArray", NullValueHandling = NullValueHandling.Ignore)]
        public object[] RequiredBalanceArray { get; set; }

        [JsonProperty(PropertyName = "", NullValueHandling = NullValueHandling.Ignore)]
        public string ProductOfferVersion { get; set; }

        [JsonProperty(PropertyName = "offerType", NullValueHandling = NullValueHandling.Ignore)]
        public Matrixx20OfferTypeEnum OfferType { get; set; }

        [JsonProperty(PropertyName = "offerServices", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> offerServices { get; set; }

        [JsonProperty(PropertyName = "offerSubType", NullValueHandling = NullValueHandling.Ignore)]
        public string offerSubType { get; set; }

        [JsonProperty(PropertyName = "parentResourceId", NullValueHandling = NullValueHandling.Ignore)]
        public string ParentResourceId { get; set; }

        /// <summary>
        /// Two recurrence flags are read from JSON. Recurring is used only on the digital branches
        /// of CanBeCanceled and IsRecurringSubscription, while IsRecurring is used on their other
        /// branches and in IsValid.
        /// </summary>
        [JsonProperty(PropertyName = "recurring", NullValueHandling = NullValueHandling.Ignore)]
        public bool Recurring { get; set; }

        [JsonProperty(PropertyName = "isRecurring", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsRecurring { get; set; }

        /// <summary>
        /// Compared as text against the member name of ShowRenewOrCancelEnum.BOTH, so the match is
        /// exact and case-sensitive.
        /// </summary>
        [JsonProperty(PropertyName = "showRenewOrCancel", NullValueHandling = NullValueHandling.Ignore)]
        public string ShowRenewOrCancel { get; set; }

        [JsonProperty(PropertyName = "isToggleable", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsToggleable { get; set; }

        [JsonProperty(PropertyName = "showRoamingList", NullValueHandling = NullValueHandling.Ignore)]
        public bool ShowRoamingList { get; set; }

        [JsonProperty(PropertyName = "roamingListUrl", NullValueHandling = NullValueHandling.Ignore)]
        public string RoamingListUrl { get; set; }

        [JsonProperty(PropertyName = "priorityAttribute", NullValueHandling = NullValueHandling.Ignore)]
        public PriorityAttributeValues PriorityAttribute { get; set; }

        /// <summary>
        /// Picks a flag by subscription. Postpaid digital returns Recurring, and LTE digital
        /// prepaid returns IsToggleable whether or not ShowRenewOrCancel is set. Any other number
        /// returns IsRecurring, except that a ShowRenewOrCancel of BOTH forces false. Example: for
        /// such a number with IsRecurring true, a null ShowRenewOrCancel gives true and BOTH gives
        /// false.
        /// </summary>
        public bool CanBeCanceled
        {
            get
            {
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                {
                    return Recurring;
                }
                else if (ShowRenewOrCancel != null)
                {
                    if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                    {
                        return IsToggleable;
                    } 
                    return (IsRecurring) && ShowRenewOrCancel != null &&
                               !ShowRenewOrCancel.Equals(ShowRenewOrCancelEnum.BOTH.ToString());
                }
                else
                {
                    if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                    {
                        return IsToggleable;
                    }
                    return IsRecurring;
                }
            }
        }

        /// <summary>
        /// Same shape as CanBeCanceled, but keyed on the selected number's IsDigital rather than
        /// its subscription type, and with no IsToggleable branch. Digital returns Recurring;
        /// otherwise the result is IsRecurring, forced false when ShowRenewOrCancel is BOTH.
        /// </summary>
        public bool IsRecurringSubscription
        {
            get
            {
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsDigital)
                {
                    return Recurring;
                }
                else if (ShowRenewOrCancel != null)
                {
                    return (IsRecurring) && ShowRenewOrCancel != null &&
                               !ShowRenewOrCancel.Equals(ShowRenewOrCancelEnum.BOTH.ToString());
                }
                else
                {
                    return IsRecurring;
                }

            }
        }

        /// <summary>
        /// For postpaid digital the date comes from the first balance, not the bundle. The result
        /// is 0 when Balances is empty or null.
        /// </summary>
        public long ExpiryOrRenewalDate
        {
            get
            {
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType ==  SubscriptionType.POSTPAID_DIGITAL)
                {
                    return Balances?.FirstOrDefault()?.EndTime ?? 0;
                }
                else
                {
                    return EndTime;
                }
            }
        }

        /// <summary>
        /// True without looking at any date when IsRecurring is set and EndTime is 0; otherwise
        /// true only while ExpiryOrRenewalDate has not passed according to DateUtils. The shortcut
        /// tests the bundle's own EndTime even for postpaid digital numbers, whose date check uses
        /// the first balance instead. Example: with IsRecurring false and an EndTime in the past, a
        /// number that is not postpaid digital gets false.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return (IsRecurring && EndTime == 0) || !DateUtils.HasDatetimePassed(ExpiryOrRenewalDate);
            }
        }
        

        /// <summary>
        /// Carries no JsonProperty attribute and no logic here; Json.NET's default name matching
        /// still applies to it.
        /// </summary>
        public bool IsLatestPlan { get; set; }
    }
}
