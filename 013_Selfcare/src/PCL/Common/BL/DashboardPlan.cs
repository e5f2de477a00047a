/*
 * Wraps either a newer bundle (MxBundle) or a legacy plan with its prepaid or postpaid billing
 * data, and exposes one set of dashboard values over both: plan name, expiry, renewal text and
 * lists of balance bars. The constructor used fixes the source, and every getter branches on that
 * choice. The balance lists are built on first read and then cached, so later changes to the
 * wrapped objects are not reflected. MoreBalancesNames and DataRollOverContent are only filled in
 * as a side effect of reading DashBalances on the bundle path, so they stay null until that
 * property has been read. GetType maps each newer balance to a display category by matching text
 * in its name, icon type, threshold and class name.
 */
namespace Selfcare.PCL.Common.BL
{
    using GalaSoft.MvvmLight.Ioc;
    using Selfcare.BL.App;
    using Selfcare.BL.EntityManager;
    using Selfcare.BL.Enum;
    using Selfcare.BL.Models;
    using Selfcare.PCL.Common.BL.Enum;
    using Selfcare.PCL.Extensions;
    using Selfcare.PCL.CymevikCore.Managers;
    using Selfcare.Utils;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    public class DashboardPlan
    {
        /// <summary>
        /// Source for the newer path; read only when isMxBundle is true.
        /// </summary>
        public MxBundle mxBundle;
        /// <summary>
        /// Source for the legacy path; left null when the bundle constructor is used.
        /// </summary>
        public DataplanDetailsObject legacyBundle;
        /// <summary>
        /// Chooses the data source for every getter; set once by the constructor and never changed.
        /// </summary>
        bool isMxBundle;
        /// <summary>
        /// Milliseconds since 1970 for legacy plans, or 0 when the date string could not be parsed;
        /// on the bundle path GetExpireDate overwrites it on each call.
        /// </summary>
        long expireDate;
        /// <summary>
        /// Only assigned on the bundle path, so it stays 0 for legacy plans.
        /// </summary>
        long formattedExpireDate;
        IPlanDetailsInfo legacyPlanDetailsInfo;
        PrepaidData prepaidDataInfo;
        PostpaidData postpaidDataInfo;
        /// <summary>
        /// Lazy cache behind DashBalances; null means it has not been built yet.
        /// </summary>
        List<DashBalance> dashBalances;
        /// <summary>
        /// Lazy cache behind PlanBalances; null means it has not been built yet.
        /// </summary>
        List<DashBalance> planBalances;

        public DashboardPlan(MxBundle mxBundle)
        {
            this.mxBundle = mxBundle;
            isMxBundle = true;
        }

        /// <summary>
        /// Prepaid legacy plan: expiry comes from the expiration date text, and a string that does
        /// not parse leaves it at 0.
        /// </summary>
        public DashboardPlan(DataplanDetailsObject legacyBundle, PrepaidData prepaidData)
        {
            this.legacyBundle = legacyBundle;
            this.prepaidDataInfo = prepaidData;
            expireDate = ConvertStringToLongDate(prepaidData.ExpirationDate);
            isMxBundle = false;
        }

        /// <summary>
        /// Postpaid legacy plan: the due date is used as the expiry, and the shahry flag is copied
        /// so DashBalances can choose the credit-limit bar.
        /// </summary>
        public DashboardPlan(DataplanDetailsObject legacyBundle, PostpaidData postpaidData)
        {
            this.legacyBundle = legacyBundle;
            this.postpaidDataInfo = postpaidData;
            expireDate = ConvertStringToLongDate(postpaidData.DueDate);
            isMxBundle = false;
            this.HasShahryPlan = postpaidData.isShahryPlan;
        }

        /// <summary>
        /// Parses text in the exact form day, full month name, four-digit year, using invariant
        /// culture, so the month name has to be in English. The result is moved one day forward, to
        /// midnight after the stated day, so the plan still counts as active for that whole day.
        /// Any other format returns 0, which callers treat as no expiry.
        /// </summary>
        long ConvertStringToLongDate(string datetime)
        {
            DateTime d1;
            if(DateTime.TryParseExact(datetime, "dd MMMM yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d1))
            {
                long timestamp = (long)(d1.AddDays(1) - new DateTime(1970, 1, 1)).TotalMilliseconds;
                return timestamp;
            }
            return 0;
            
        }

        /// <summary>
        /// Only bundles carry a catalog id; legacy plans always give an empty string.
        /// </summary>
        public string GetPlanId()
        {
            if (isMxBundle)
            {
                return mxBundle.CatalogItemId;
            }
            return "";
        }

        public string GetPlanName()
        {
            if (isMxBundle)
            {
                return mxBundle.Name;
            }
            return legacyBundle.PlanName;
        }

        /// <summary>
        /// On the bundle path the bundle's own expiry or renewal value replaces the field on every
        /// call. On the legacy path the value parsed in the constructor is returned.
        /// </summary>
        public long GetExpireDate()
        {
            if (isMxBundle)
            {
                expireDate = mxBundle.ExpiryOrRenewalDate;
            }
            return expireDate;
        }

        public long GetFormattedExpireDate()
        {
            if (isMxBundle)
            {
                formattedExpireDate = mxBundle.ExpiryOrRenewalDate;
            }
            return formattedExpireDate;
        }

        /// <summary>
        /// Legacy plans test the data bar total (Item4) for a positive value, while bundles only
        /// check that at least one data balance exists, even if it is empty.
        /// </summary>
        public bool HasDataPlan
        {
            get
            {
                if (!isMxBundle)
                {
                    return legacyBundle.DataBarInfo.Item4 > 0;
                }

                return mxBundle.DataBalance.Count > 0;
            }
        }

        public bool HasVoicePlan
        {
            get
            {
                if (!isMxBundle)
                {
                    return legacyBundle.VoiceBarInfo.Item4 > 0;
                }

                return mxBundle.VoiceBalance.Count > 0;
            }
        }

        public bool HasSMSPlan
        {
            get
            {
                if (!isMxBundle)
                {
                    return legacyBundle.SMSBarInfo.Item4 > 0;
                }

                return mxBundle.SMSBalance.Count > 0;
            }
        }

        public string MoreBalancesNames { get; private set; }

        public string DataRollOverContent { get; private set; }

        /// <summary>
        /// Bundles pass their text through to the helper. Legacy plans return null when there is no
        /// expiry or fewer than one whole day is left. TimeSpan.Days truncates, so 2 days and 20
        /// hours shows as 2.
        /// </summary>
        public string GetPlanExpireRenewText()
        {
            if (isMxBundle)
                return HHelper.Instance.GetDigitalPlanExpiresText(UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPostpaid, mxBundle);

            if (GetExpireDate() == 0) return null;
            int days = (DateUtils.GetDateTime(GetExpireDate()) - DateTime.Now).Days;
            if (days > 0)
                return string.Format(new LanguageManager().Language.Label.RenewsInDate, days);
            else
                return null;

        }

        /// <summary>
        /// Set only by the postpaid constructor, so it is false for prepaid and bundle plans.
        /// </summary>
        public bool HasShahryPlan { get; private set; }

        //0 = amount, 1 = used, 2 = type, 3 = is unlimited, 4 = bundleName 
        public List<DashBalance> DashBalances
        {
            // Builds the compact list of at most three bars for the dashboard card. The first read
            // decides the content, and every later read returns the same cached list.
            get
            {
                if (dashBalances == null)
                {
                    dashBalances = new List<DashBalance>();
                    if (isMxBundle)
                    {
                        // Takes balances by index across the four kinds, one of each per round,
                        // until three are chosen. For example, with 2 data, 1 voice and 1 SMS
                        // balance, round 0 picks data[0], voice[0] and sms[0], and the cap stops
                        // any further picks. The loop runs over the full balances count, so every
                        // index in the typed lists can be reached.
                        List<MxBalance> planList = new List<MxBalance>();
                        int counter = 0;

                        for (int i = 0; i < mxBundle.balances.Count; i++)
                        {
                            if (i < mxBundle.DataBalance.Count && counter < 3)
                            {
                                planList.Add(mxBundle.DataBalance[i]);
                                counter++;
                            }

                            if (i < mxBundle.VoiceBalance.Count && counter < 3)
                            {
                                planList.Add(mxBundle.VoiceBalance[i]);
                                counter++;
                            }

                            if (i < mxBundle.SMSBalance.Count && counter < 3)
                            {
                                planList.Add(mxBundle.SMSBalance[i]);
                                counter++;
                            }

                            if (i < mxBundle.CurrencyBalance.Count && counter < 3)
                            {
                                planList.Add(mxBundle.CurrencyBalance[i]);
                                counter++;
                            }
                        }

                        // The language manager is looked up only if it is registered in the
                        // container, so it may still be null when the roll-over text is formatted
                        // below.
                        LanguageManager language = null;
                        if (SimpleIoc.Default.IsRegistered<LanguageManager>())
                        {
                            language = SimpleIoc.Default.GetInstance<LanguageManager>();
                        }

                        if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsDigitalSubscriptionType)
                        {
                            // Balances left out of the three chosen bars are joined into one "A +
                            // B" style string for a "more" label.
                            List<MxBalance> morePlansIdList = mxBundle.balances.Where(s => !planList.Contains(s)).ToList();
                            MoreBalancesNames = GetMorePlanNames(morePlansIdList);

                            // check if we have the dual gift on
                            MxBalance dualBundle = mxBundle.balances.Where(X => (X.rollOverAmount).ToDouble() > (0)).FirstOrDefault();
                            if (dualBundle != null)
                            {
                                // The data left in the monthly bundle is worked out as threshold
                                // minus roll-over. The number shown is the available amount scaled
                                // to one decimal, while the unit comes from that difference. The
                                // gift text uses the roll-over amount for both its value and its
                                // unit.
                                var LeftAmmount = dualBundle.ThresholdLimit.ToDouble() - dualBundle.rollOverAmount.ToDouble();
                                var dualLeft = dualBundle.AvailableAmount.ToDouble();
                                dualLeft = GeneralUtils.ToReadableDataGrantValue(dualLeft.ToString(), 1);
                                var LeftAmmountStr = (dualLeft + GeneralUtils.ToReadableDataGrantUnit(LeftAmmount.ToString()));//amount of data left in your monthly bundle
                                var dualGiftStr = GeneralUtils.ToReadableDataGrantValue(dualBundle.rollOverAmount.ToString(), 1);
                                var GiftAmmountStr = (dualGiftStr + GeneralUtils.ToReadableDataGrantUnit(dualBundle.rollOverAmount));//amount of data left in your DATA Gift
                                DataRollOverContent = string.Format(language.Language.Label.DataRollOverTextLabel, LeftAmmountStr, GiftAmmountStr);
                            }
                        }

                        foreach (MxBalance balance in planList)
                        {
                            var balanceLineName = balance.Name;
                            // Names hold language variants separated by '|'. English takes the
                            // first part and any other language takes the last, so "A|B" gives "A"
                            // or "B", and a name with no '|' gives the same text in both. A
                            // balance with a null name is skipped and gets no bar.
                            var nameSplitList = balanceLineName?.Split('|').ToList();
                            if (nameSplitList != null && nameSplitList.Count > 0)
                            {
                                var nameSelected = Globals.ActiveLanguage == Language.ENGLISH ? nameSplitList.FirstOrDefault() : nameSplitList.LastOrDefault();

                                // The expired flag is passed through as DashBalance's
                                // HasInconsistentInfo.
                                var isExpired = balance.IsExpired;

                                dashBalances.Add(new DashBalance(balance.MaxAmount, balance.UsedAmount, GetType(balance), balance.IsUnlimited, nameSelected, isExpired, bundleDisplayName: balance.bundleDisplayName?.GetLocalizedString(), iconType: balance.iconType));
                            }
                        }
                    }
                    else if (postpaidDataInfo != null && HasShahryPlan && !legacyBundle.ShowsDataBar && !legacyBundle.ShowsVoiceBar)// to handle new shahry bundles
                    {
                        // Shows a single credit bar: usage is the credit limit minus the remaining
                        // credit (limit 200, remaining 50 gives 150 used), and a limit of 0 marks
                        // the bar as unlimited. This branch is only used for shahry postpaid plans
                        // that show neither a data bar nor a voice bar.
                        dashBalances.Add(new DashBalance(postpaidDataInfo.CreditLimitAmount, (postpaidDataInfo.CreditLimitAmount - postpaidDataInfo.RemainingCredit), DataBillInformationTypeEnum.CREDIT, postpaidDataInfo.CreditLimitAmount == 0, postpaidDataInfo.FuturePlanName, false, totalOutstanding: legacyBundle.TotalOutstanding));
                    }
                    else
                    {
                        // Legacy bars all share the plan name, and it stays empty when the plan
                        // has no name. Item4 is the total and Item3 the used amount, and a total
                        // of 0 counts as unlimited.
                        string nameSelectedLegacy = string.Empty;
                        var nameSplitListLegacy = legacyBundle.PlanName?.Split('|').ToList();
                        if (nameSplitListLegacy != null)
                        {
                            nameSelectedLegacy = Globals.ActiveLanguage == Language.ENGLISH ? nameSplitListLegacy.FirstOrDefault() : nameSplitListLegacy.LastOrDefault();
                        }

                        if (legacyBundle.ShowsDataBar)
                        {
                            dashBalances.Add(new DashBalance(legacyBundle.DataBarInfo.Item4, legacyBundle.DataBarInfo.Item3, DataBillInformationTypeEnum.DATA, legacyBundle.DataBarInfo.Item4 == 0, nameSelectedLegacy));
                        }

                        if (legacyBundle.ShowsVoiceBar)
                        {
                            if ((legacyBundle.VoiceBarInfoList != null) && (legacyBundle.VoiceBarInfoList.Count > 0))
                            {
                                // Any of these three fifth-field sentinel values turns the voice
                                // bar into the shahry unlimited type, but only when a voice info
                                // list exists and is not empty. Otherwise a plain voice bar is
                                // added.
                                if (legacyBundle.VoiceBarInfo.Item5.Equals("99999.0") || legacyBundle.VoiceBarInfo.Item5.Equals("99999") || legacyBundle.VoiceBarInfo.Item5.Equals("999999"))
                                {
                                    dashBalances.Add(new DashBalance(legacyBundle.VoiceBarInfo.Item4, legacyBundle.VoiceBarInfo.Item3, DataBillInformationTypeEnum.SHAHRYXUNLIMITED, legacyBundle.VoiceBarInfo.Item4 == 0, nameSelectedLegacy));
                                }
                                else
                                    dashBalances.Add(new DashBalance(legacyBundle.VoiceBarInfo.Item4, legacyBundle.VoiceBarInfo.Item3, DataBillInformationTypeEnum.VOICE, legacyBundle.VoiceBarInfo.Item4 == 0, nameSelectedLegacy));
                            }
                            else
                                dashBalances.Add(new DashBalance(legacyBundle.VoiceBarInfo.Item4, legacyBundle.VoiceBarInfo.Item3, DataBillInformationTypeEnum.VOICE, legacyBundle.VoiceBarInfo.Item4 == 0, nameSelectedLegacy));
                        }

                        if (legacyBundle.ShowsSMSBar)
                        {
                            dashBalances.Add(new DashBalance(legacyBundle.SMSBarInfo.Item4, legacyBundle.SMSBarInfo.Item3, DataBillInformationTypeEnum.SMS, legacyBundle.SMSBarInfo.Item4 == 0, nameSelectedLegacy));
                        }
                    }
                }

                return dashBalances;
            }
        }

        /// <summary>
        /// Full, uncapped list of every balance for the plan details view, cached in the same way
        /// as DashBalances. Legacy plans decide each bar from the Has...Bundles flags rather than
        /// the Shows...Bar flags used by DashBalances, so the two lists can differ.
        /// </summary>
        public List<DashBalance> PlanBalances
        {
            get
            {
                if (planBalances == null)
                {
                    if (isMxBundle)
                    {
                        planBalances = new List<DashBalance>();
                        foreach (MxBalance balance in mxBundle.balances)
                        {
                            // Unlike DashBalances, this path does not guard against a null balance
                            // name.
                            List<string> nameSplitList = balance.Name.Split('|').ToList();

                            string nameSelected = Globals.ActiveLanguage == Language.ENGLISH ? nameSplitList.FirstOrDefault() : nameSplitList.LastOrDefault();
                            // TotalOutstanding is always 0 here, and no bundle display name is
                            // passed.
                            planBalances.Add(new DashBalance(balance.MaxAmount, balance.UsedAmount, GetType(balance), balance.IsUnlimited, nameSelected, balance.IsExpired, 0, iconType: balance.iconType));
                        }
                    }
                    else
                    {
                        planBalances = new List<DashBalance>();
                        List<string> nameSplitList = legacyBundle.PlanName?.Split('|').ToList();
                        // The same language pick as above, but the name stays null rather than
                        // empty when the plan has no name.
                        string nameSelected = nameSplitList == null ? null : (Globals.ActiveLanguage == Language.ENGLISH ? nameSplitList.FirstOrDefault() : nameSplitList.LastOrDefault());
                        if (legacyBundle.HasDataBundles)
                        {
                            planBalances.Add(new DashBalance(legacyBundle.DataBarInfo.Item4, legacyBundle.DataBarInfo.Item3, DataBillInformationTypeEnum.DATA, legacyBundle.DataBarInfo.Item4 == 0, nameSelected));
                        }

                        if (legacyBundle.HasVoiceBundles)
                        {
                            planBalances.Add(new DashBalance(legacyBundle.VoiceBarInfo.Item4, legacyBundle.VoiceBarInfo.Item3, DataBillInformationTypeEnum.VOICE, legacyBundle.VoiceBarInfo.Item4 == 0, nameSelected));
                        }

                        if (legacyBundle.HasSmsBundles)
                        {
                            planBalances.Add(new DashBalance(legacyBundle.SMSBarInfo.Item4, legacyBundle.SMSBarInfo.Item3, DataBillInformationTypeEnum.SMS, legacyBundle.SMSBarInfo.Item4 == 0, nameSelected));
                        }
                    }
                }
                return planBalances;
            }
        }

        /// <summary>
        /// Joins the localized names with " + " between them and no trailing separator. For
        /// example, three balances give "A + B + C", and an empty list gives an empty string.
        /// </summary>
        string GetMorePlanNames(List<MxBalance> morePlansIdList)
        {
            var builder = new StringBuilder();
            for (var i = 0; i < morePlansIdList.Count; i++)
            {
                MxBalance currentBalance = morePlansIdList[i];
                var singlePlanFromLanguage = GetPlanName(currentBalance.Name);
                if (i == (morePlansIdList.Count - 1))
                {
                    builder.Append(singlePlanFromLanguage);
                }
                else
                {
                    builder.Append(singlePlanFromLanguage + " + ");
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Same first-or-last '|' part choice used throughout: English takes the first part, other
        /// languages take the last.
        /// </summary>
        string GetPlanName(string planNames)
        {
            var nameSplitList = planNames.Split('|').ToList();
            return Globals.ActiveLanguage == Language.ENGLISH ? nameSplitList.FirstOrDefault() : nameSplitList.LastOrDefault();
        }

        /// <summary>
        /// The checks run in order and the first match wins, so moving a check changes the result
        /// for names that match more than one rule. A name holding both "Roaming" and "Night" with
        /// "Data" becomes ROAMING_DATA. Some tests are case-sensitive and others compare
        /// lower-cased text, so the casing of a name can decide the branch. The name checks run
        /// first, then the icon type (only for the snapchat and whatsapp packs), then threshold
        /// sentinels, and finally the class name.
        /// </summary>
        public DataBillInformationTypeEnum GetType(MxBalance balance)
        {
            var balanceType = balance.ClassName;
            if (balance.Name.Contains(Globals.EndlessHammer) && balance.Name.Contains("Music"))
                return DataBillInformationTypeEnum.ENDLESS_MUSIC;
            
            if (balance.Name.Contains(Globals.EndlessHammer) && balance.Name.Contains("Social"))
                return DataBillInformationTypeEnum.ENDLESS_SOCIAL;
            
            //extending the endless + social logic for snap chat pack
            if(balance.Name.ToLower().Contains(Globals.EndlessHammer.ToLower()) || balance.Name.ToLower().Contains("unlimited"))
                if(balance.Name.ToLower().Contains("snapchat"))
                    return DataBillInformationTypeEnum.ENDLESS_SNAPCHAT;

            //extending the endless + social logic for whatsapp pack
            if (balance.Name.ToLower().Contains(Globals.EndlessHammer.ToLower()) || balance.Name.ToLower().Contains("unlimited"))
                if (balance.Name.ToLower().Contains("whatsapp"))
                    return DataBillInformationTypeEnum.ENDLESS_WHATSAPP;

            // The icon type is only checked for the snapchat and whatsapp packs, after the name
            // checks for them have failed, and only when it is not null or empty.
            if (!string.IsNullOrEmpty(balance.iconType))
            {
                if (balance.iconType.ToLower().Contains(Globals.EndlessHammer.ToLower()) || balance.iconType.ToLower().Contains("unlimited"))
                    if (balance.iconType.ToLower().Contains("snapchat"))
                        return DataBillInformationTypeEnum.ENDLESS_SNAPCHAT;
            }

            if (!string.IsNullOrEmpty(balance.iconType))
            {
                if (balance.iconType.ToLower().Contains(Globals.EndlessHammer.ToLower()) || balance.iconType.ToLower().Contains("unlimited"))
                    if (balance.iconType.ToLower().Contains("whatsapp"))
                        return DataBillInformationTypeEnum.ENDLESS_WHATSAPP;
            }

            if (balance.Name.Contains(Globals.EndlessHammer) && balance.Name.Contains(Globals.DataHammer) && balance.Name.Contains(Globals.FUPDataHammer))
                return DataBillInformationTypeEnum.ENDLESS_FUP_DATA;
            
            // An on-net voice balance is recognised either by the endless or unlimited wording
            // plus "on-net" in its name, or by a 99999-style threshold combined with an
            // "onnetvoice" class name.
            if (((balance.Name.ToLower().Contains(Globals.EndlessHammer.ToLower()) || balance.Name.ToLower().Contains("unlimited")) && balance.Name.ToLower().Contains("on-net")) ||
                ((balance.ThresholdLimit.ToLower().Contains("99999") || balance.ThresholdLimit.ToLower().Contains("999999")) && balance.ClassName.ToLower().Contains("onnetvoice"))) 
                return DataBillInformationTypeEnum.VOICE_ONNET;

            if (balance.Name.Contains(Globals.EndlessHammer) && balance.Name.Contains("Local"))
                return DataBillInformationTypeEnum.ENDLESS_VOICE;

            if (balance.Name.Contains(Globals.EndlessHammer) && balance.Name.Contains("Video"))
                return DataBillInformationTypeEnum.ENDLESS_VIDEO;

            if (balance.Name.Contains("Roaming") && balance.Name.Contains("Data"))
                return DataBillInformationTypeEnum.ROAMING_DATA;

            if (balance.Name.Contains("Night") && balance.Name.Contains("Data"))
                return DataBillInformationTypeEnum.NIGHT_DATA;

            if (balance.Name.Contains("Roaming") && balance.Name.Contains("Voice"))
                return DataBillInformationTypeEnum.ROAMING_VOICE;

            if (balance.Name.Contains("Bonus") && balance.Name.Contains("Data") && balance.Name.Contains("Social"))
                return DataBillInformationTypeEnum.DATA_SOCIAL_BONUS;

            if(balance.Name.ToLower().Contains("local-ind-pak-ban") || balance.Name.ToLower().Contains("local + india, pakistan"))
                return DataBillInformationTypeEnum.VOICE_IND_PAK_BAN;

            if (balance.Name.Contains("Welcome") && balance.Name.Contains("Data") && balance.Name.Contains("Bonus"))
                return DataBillInformationTypeEnum.WELCOME_BONUS_DATA;

            if (balance.Name.ToLower().Contains("100% bonus"))
                return DataBillInformationTypeEnum.DATA_100PERCENT_BONUS;

            // A sentinel threshold with "Voice" in the name counts as endless voice. This comes
            // after the more specific voice checks above, so those still take priority.
            if (balance.ThresholdLimit == "99999" || balance.ThresholdLimit == "999999" || balance.ThresholdLimit == "99999.0")
                if (balance.Name.Contains("Voice"))
                    return DataBillInformationTypeEnum.ENDLESS_VOICE;

            // Social Data Plus
            if (balance.Name.ToLower().Contains("social") && balance.Name.ToLower().Contains("data") && balance.Name.ToLower().Contains("plus"))
                return DataBillInformationTypeEnum.SOCIAL_DATA_PLUS;
            
            // WhatsApp Data
            if (balance.Name.ToLower().Contains("whatsapp") && balance.Name.ToLower().Contains("data"))
                return DataBillInformationTypeEnum.WHATSAPP_DATA;
            

            // General checks
            if (balanceType.Contains("Voice"))
                return DataBillInformationTypeEnum.VOICE;

            // As a last resort, the class name decides the type: "Voice" is tested before "Data",
            // which is tested before "Text", and anything else becomes NONE.
            if (balanceType.Contains("Data"))
                return DataBillInformationTypeEnum.DATA;

            if (balanceType.Contains("Text"))
                return DataBillInformationTypeEnum.SMS;

            return DataBillInformationTypeEnum.NONE;
        }
    }

    /// <summary>
    /// A plain value holder for one progress bar. Its properties are set only by the constructor,
    /// while its public fields can be changed afterwards. Callers put the balance's expired flag
    /// into HasInconsistentInfo.
    /// </summary>
    public class DashBalance
    {
        public double Amount { get; private set; }
        public double Usage { get; private set; }
        public bool IsUnlimited { get; private set; }
        public bool HasInconsistentInfo { get; private set; }
        public DataBillInformationTypeEnum Type { get; private set; }
        public string Name;
        public double TotalOutstanding;
        public string BundleDisplayName;
        public string IconType;

        public DashBalance(double amount, double usage, DataBillInformationTypeEnum type, bool isUnlimited, string name, bool hasInconsistentInfo = false, double totalOutstanding = 0, string bundleDisplayName = null, string iconType = null)
        {
            Amount = amount;
            Usage = usage;
            Type = type;
            IsUnlimited = isUnlimited;
            Name = name;
            HasInconsistentInfo = hasInconsistentInfo;
            TotalOutstanding = totalOutstanding;
            BundleDisplayName = bundleDisplayName;
            IconType = iconType;

        }
    }
}
