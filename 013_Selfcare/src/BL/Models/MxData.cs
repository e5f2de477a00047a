/*
 * Models a line's bundles and balances as read from JSON by Newtonsoft.Json, and exposes sorted,
 * filtered views of them for display. Each view getter rebuilds its list on every read and passes
 * it through RemoveExpiredBalances, which removes expired and WELCOME balances from the bundle
 * objects themselves, so reading one view also changes what later views see. HomeBasePlans and
 * RoamingBundles read the subscription type through UserManager.Instance.ActiveUser, so an active
 * user must be set before they are read. Balances and BonusDataBalances order loose balances the
 * same way, and DebugDump reads BasePlans, Balances and Addons to build its text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.PCL.Common.BL.Enum;
using Selfcare.PCL;
using Selfcare.PCL.Utils;
using Selfcare.Utils;
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class MxData
    {
        /// <summary>
        /// NullValueHandling.Ignore makes the deserializer skip null JSON values, so a list sent as
        /// null or left out stays null, and the getters below enumerate these lists without a null
        /// check.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public MxPrepaidDataAttributes attr;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MxBalance> nonRelatedProductBalances;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MxBundle> basePlanBundles;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MxBundle> roamingBundles;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MxBundle> dataBundles;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MxBundle> voiceBundles;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MxBundle> digitalAddonBundles;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MxBundle> others;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MxBalance> bonusBalances;

        /// <summary>
        /// Has no JsonProperty attribute and is not public, so deserialization does not fill it,
        /// and nothing in this class assigns it; Balances compares it with each TemplateId to pick
        /// the main balance.
        /// </summary>
        protected int mainBalanceTemplateId;

        /// <summary>
        /// The JsonProperty attribute lets Newtonsoft.Json use the private setter, so the value
        /// comes only from JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string msisdn { get; private set; }

        /// <summary>
        /// Parameterless constructor used when deserializing.
        /// </summary>
        public MxData() { }

        public MxBundle BasePlan
        {
            get
            {
                // BasePlans is rebuilt on each of the two reads; the result is null when no plan
                // is left.
                var basePlan = BasePlans.FirstOrDefault(x => x.IsRecurring);

                if (basePlan == null)
                {
                    basePlan = BasePlans.FirstOrDefault();
                }

                return basePlan;

            }
        }

        public List<MxBundle> BasePlans
        {
            get
            {
                // Recurring plans come first because !IsRecurring is false for them and false
                // orders before true, then earlier ExpiryOrRenewalDate first; the IsValid key does
                // not change the result, since invalid plans are removed next.
                var items = basePlanBundles.OrderBy(item => !item.IsRecurring).ThenBy(item => item.ExpiryOrRenewalDate).ThenBy(item => item.IsValid).ToList();

                items.RemoveAll(item => !item.IsValid);

                // Also drops plans that have no balances left once expired and WELCOME balances
                // are removed.
                items = RemoveExpiredBalances(items);


                return items;
            }
        }

        public List<MxBundle> HomeBasePlans
        {
            get
            {
                // Copies, so the balance filter below leaves the stored bundles as they are.
                var items = BasePlans.Select(bundle => bundle.Clone()).ToList();

                // Check if this is a postpaid digital line:
                var user = UserManager.Instance.ActiveUser;

                // Throws if there is no active user, since the result of ActiveUser is used
                // directly.
                if (user.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                {
                    // Appends copies of the shared bundles from others into the list.
                    items.AddRange(others.Select(bundle => bundle.Clone()));
                }

                // Keeps only balances of the listed display types in the copies.
                items.ForEach(bundle =>
                    bundle.balances.RemoveAll(balance =>
                        balance.GetDataBillInformationType() != DataBillInformationTypeEnum.DATA &&
                        balance.GetDataBillInformationType() != DataBillInformationTypeEnum.VOICE &&
                        balance.GetDataBillInformationType() != DataBillInformationTypeEnum.SMS &&
                        balance.GetDataBillInformationType() != DataBillInformationTypeEnum.CREDIT &&
                        balance.GetDataBillInformationType() != DataBillInformationTypeEnum.ENDLESS_MUSIC &&
                        balance.GetDataBillInformationType() != DataBillInformationTypeEnum.ENDLESS_VIDEO &&
                        balance.GetDataBillInformationType() != DataBillInformationTypeEnum.ENDLESS_VOICE &&
                        balance.GetDataBillInformationType() != DataBillInformationTypeEnum.ENDLESS_SOCIAL));

                // A bundle left with none of the listed types is dropped from the result.
                items.RemoveAll(bundle => bundle.balances.Count == 0);

                return items;
            }
        }

        public List<MxBundle> DataAddons
        {
            get
            {
                // Ordering by IsRecurring puts one-time bundles before recurring ones, the reverse
                // of BasePlans, then sorts by ExpiryOrRenewalDate.
                var list = dataBundles.Where(item => item.IsValid).OrderBy(item => item.IsRecurring)
                                     .ThenBy(item => item.ExpiryOrRenewalDate).ToList<MxBundle>();


                list = RemoveExpiredBalances(list);

                // Only the first bundle with this name is kept, at its own index: for [A, S, B, S]
                // the index is 1, removing every S gives [A, B], and inserting at 1 gives [A, S,
                // B].
                var superOffer = list.FirstOrDefault(s => s.Name == Globals.SuperDataOfferHammer);
                if (null != superOffer)
                {
                    // Move this charging method item to the top of the list
                    var ind = list.IndexOf(superOffer);
                    list.RemoveAll(item => item.Name == Globals.SuperDataOfferHammer);
                    list.Insert(ind, superOffer);
                }

                return list;
            }
        }
        public List<MxBundle> VoiceAddons
        {
            get
            {
                // Same order and filtering as DataAddons, without the special offer handling.
                var list = voiceBundles.Where(item => item.IsValid).OrderBy(item => item.IsRecurring)
                              .ThenBy(item => item.ExpiryOrRenewalDate).ToList<MxBundle>();


                list = RemoveExpiredBalances(list);

                return list;
            }
        }

        public List<MxBundle> DigitalAddons
        {
            get
            {
                // Same order and filtering as VoiceAddons.
                var list = digitalAddonBundles.Where(item => item.IsValid).OrderBy(item => item.IsRecurring)
                                      .ThenBy(item => item.ExpiryOrRenewalDate).ToList<MxBundle>();

                list = RemoveExpiredBalances(list);

                return list;
            }
        }

        public List<MxBundle> Addons
        {
            get
            {
                // Each of the four groups is sorted on its own and appended in turn, so the list
                // is not sorted across groups.
                var list = dataBundles.OrderBy(item => item.IsRecurring)
                                      .ThenBy(item => item.ExpiryOrRenewalDate).ToList<MxBundle>();

                list.AddRange(voiceBundles.OrderBy(item => item.IsRecurring)
                                          .ThenBy(item => item.ExpiryOrRenewalDate));

                // Uses the RoamingBundles property, which already filters roaming bundles and
                // clears their recurring flags, not the raw roamingBundles field.
                list.AddRange(RoamingBundles.OrderBy(item => item.IsRecurring)
                                          .ThenBy(item => item.ExpiryOrRenewalDate));

                list.AddRange(digitalAddonBundles.OrderBy(item => item.IsRecurring)
                                          .ThenBy(item => item.ExpiryOrRenewalDate));

                list.RemoveAll(item => !item.IsValid);

                list = RemoveExpiredBalances(list);


                // Same step as in DataAddons: duplicates of this name shrink to the first one,
                // which keeps its index in the combined list.
                var superOffer = list.FirstOrDefault(s => s.Name == Globals.SuperDataOfferHammer);

                if (null != superOffer)
                {
                    // Move this charging method item to the top of the list
                    var ind = list.IndexOf(superOffer);
                    list.RemoveAll(item => item.Name == Globals.SuperDataOfferHammer);
                    list.Insert(ind, superOffer);
                }

                return list;
            }
        }

        /// <summary>
        /// The first stored bonus balance is always put first; the rest are sorted by name and
        /// expiry, with balances that have no expiry date moved to the end, and entries with both
        /// amounts at zero and repeated Ids removed.
        /// </summary>
        public List<MxBalance> BonusDataBalances
        {
            get
            {
                if (bonusBalances == null)
                {
                    // Stores the empty list in the field, so later reads and serialization see an
                    // empty list instead of null.
                    bonusBalances = new List<MxBalance>();
                }
                // Taken before sorting, so the main balance is the first in the order the JSON
                // gave.
                var mainBalance = bonusBalances.FirstOrDefault();

                var noExpIncluded = new List<MxBalance>();
                foreach (var balance in bonusBalances)
                {
                    noExpIncluded.Add(balance);
                }

                noExpIncluded = noExpIncluded.OrderBy(item => item.Name).ThenBy(item => item.ExpiryOrRenewalDate).ToList();

                // An ExpiryOrRenewalDate of 0 counts as no expiry; these balances are saved here
                // so they can be moved to the end.
                var noExpDateBalances = noExpIncluded.Where(item => item.ExpiryOrRenewalDate == 0 && !item.HasReachedZeroAmount).ToList();

                // Removes every zero-expiry balance and every balance that has reached zero; only
                // the saved no-expiry ones come back, so for [X exp 5, Y exp 0, Z reached zero]
                // the result is [X, Y].
                noExpIncluded.RemoveAll(item => item.ExpiryOrRenewalDate == 0 || item.HasReachedZeroAmount);

                noExpIncluded.AddRange(noExpDateBalances);

                if (mainBalance != null)
                {
                    noExpIncluded.RemoveAll(item => item.Id == mainBalance.Id);
                    // The main balance goes in front even if the step above had dropped it for
                    // reaching zero.
                    noExpIncluded.Insert(0, mainBalance);
                }

                // Runs after the main balance is placed, so a main balance with both amounts at
                // zero is still removed.
                noExpIncluded.RemoveAll(item => item.UsedAmount.IsZero() && item.MaxAmount.IsZero());


                // Keeps the first balance for each Id, so the main balance wins over any later
                // entry that has the same Id.
                return noExpIncluded.GroupBy(item => item.Id).Select(item => item.First()).ToList();

            }
        }

        public List<MxBalance> Balances
        {
            get
            {
                // The main balance is the first non-related balance whose TemplateId equals
                // mainBalanceTemplateId; null if none matches.
                var mainBalance = nonRelatedProductBalances.FirstOrDefault(item => item.TemplateId == mainBalanceTemplateId);

                var balances = new List<MxBalance>();
                // Collects the currency balances of every bundle in others, then adds the
                // main-credit-class balances except the main balance.
                foreach (var bundle in others)
                {
                    balances.AddRange(bundle.CurrencyBalance);
                }
                foreach (var balance in nonRelatedProductBalances.Where(item => item.ClassId == Globals.MAIN_CREDIT_BALANCE && item != mainBalance))
                {
                    balances.Add(balance);
                }

                balances = balances.OrderBy(item => item.Name).ThenBy(item => item.ExpiryOrRenewalDate).ToList();

                var noExpDateBalances = balances.Where(item => item.ExpiryOrRenewalDate == 0 && !item.HasReachedZeroAmount).ToList();

                // Same pipeline as BonusDataBalances: balances that reached zero are dropped, and
                // balances with no expiry date (ExpiryOrRenewalDate of 0) move to the end.
                balances.RemoveAll(item => item.ExpiryOrRenewalDate == 0 || item.HasReachedZeroAmount);
                balances.AddRange(noExpDateBalances);

                if (mainBalance != null)
                {
                    balances.RemoveAll(item => item.Id == mainBalance.Id);
                    // Removing by Id first means the main balance appears only once, at the front.
                    balances.Insert(0, mainBalance);
                }

                balances.RemoveAll(item => item.UsedAmount.IsZero() && item.MaxAmount.IsZero());

                // Keeps the first balance for each Id, after the main balance has been placed.
                return balances.GroupBy(item => item.Id).Select(item => item.First()).ToList();
            }
        }

        public List<MxBundle> RoamingBundles
        {
            get
            {
                // OrderBy is a stable sort, so re-sorting by IsValid keeps the recurring-first and
                // expiry order inside each group; invalid bundles are then removed, which leaves
                // the first order.
                var list = roamingBundles.OrderBy(item => !item.IsRecurring)
                                          .ThenBy(item => item.ExpiryOrRenewalDate)
                                          .OrderBy(item => item.IsValid).ToList<MxBundle>();


                list.RemoveAll(item => !item.IsValid);

                // Sets the flag on the stored bundle objects, so every later read, including
                // Addons, sees these bundles as non-recurring; the subscription type decides which
                // of the two fields is cleared.
                foreach (var bundle in list)
                {
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                    {
                        bundle.recurring = false;
                    }
                    else
                    {
                        bundle.isRecurring = false;
                    }
                }

                list = RemoveExpiredBalances(list);

                return list;
            }
        }

        /// <summary>
        /// Works in place and returns the same list: it strips expired and WELCOME balances from
        /// each bundle's own balances list, then drops bundles left with none.
        /// </summary>
        private List<MxBundle> RemoveExpiredBalances(List<MxBundle> list)
        {
            list.ForEach(bundle => bundle.balances.RemoveAll(balance => balance.IsExpired));

            list.ForEach(bundle => bundle.balances.RemoveAll(balance => balance.GetDataBillInformationType() == DataBillInformationTypeEnum.WELCOME));

            list.RemoveAll(bundle => bundle.balances.Count == 0);

            return list;
        }

        /// <summary>
        /// Builds plan, balance and addon text from the current views; the strings stay local and
        /// are not returned.
        /// </summary>
        public void DebugDump()
        {
            var data = this;

            var plansDump = "\n########PLANS#######\n\n";

            foreach (var plan in data.BasePlans)
            {
                plansDump += "Plan Name: " + plan.Name + "\n";

                plansDump += plan.IsRecurring ? "recurring" : "one time\n";

                // The header line appears only when the plan has balances of that kind.
                plansDump += plan.DataBalance.Count > 0 ? "#Data Balances: " + plan.Name + "\n" : "";
                foreach (var balance in plan.DataBalance)
                {
                    if (balance.IsUnlimited)
                    {
                        plansDump += balance.Name + " (unlimited)\n";
                        continue;
                    }
                    plansDump += $"{balance.Name} [ {balance.UsedAmount} / {balance.MaxAmount} ]\n";
                }

                plansDump += plan.VoiceBalance.Count > 0 ? "#Voice Balances: " + plan.Name + "\n" : "";
                foreach (var balance in plan.VoiceBalance)
                {
                    if (balance.IsUnlimited)
                    {
                        plansDump += balance.Name + " (unlimited)\n";
                        continue;
                    }
                    plansDump += $"{balance.Name} [ {balance.UsedAmount} / {balance.MaxAmount} ]\n";
                }

                plansDump += plan.SMSBalance.Count > 0 ? "#SMS Balances: " + plan.Name + "\n" : "";
                foreach (var balance in plan.SMSBalance)
                {
                    if (balance.IsUnlimited)
                    {
                        plansDump += balance.Name + " (unlimited)\n";
                        continue;
                    }
                    plansDump += $"{balance.Name} [ {balance.UsedAmount} / {balance.MaxAmount} ]\n";
                }

                plansDump += "-------------------\n";

                // Recurring plans show a renewal date, others an expiry date.
                plansDump += plan.IsRecurring ? "Renewal date: " + plan.FormattedExpiryOrRenewalDate : "Expiry date: " + plan.FormattedExpiryOrRenewalDate + "\n";

                plansDump += "\n\n";
            }

            var balancesDump = "\n########BALANCES#######\n\n";
            foreach (var balance in data.Balances)
            {
                if (balance.IsUnlimited)
                {
                    balancesDump += balance.Name + " (unlimited)\n";
                    continue;
                }
                // Balances are listed with Amount rather than used and maximum amounts.
                balancesDump += $"{balance.Name} [{balance.Amount}]\n";
            }
            balancesDump += "\n\n\n";

            var addonsDump = "\n########ADDONS#######\n\n";
            foreach (var addon in data.Addons)
            {
                addonsDump += addon.Name + "\n";
                addonsDump += addon.IsRecurring ? "Renewal date: " + addon.FormattedExpiryOrRenewalDate + "\n\n" : "Expiry date: " + addon.FormattedExpiryOrRenewalDate + "\n\n";
            }
            addonsDump += "\n\n\n";
        }

    }
}
