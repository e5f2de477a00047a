/*
 * Builds the flat list of add-on items for a dashboard from one of two plan sources: an MxPlanData
 * bundle response or a legacy DataPlanBaseInfo, picked by which constructor ran. GetAllAddons is
 * the entry point. It replaces the shared AddonsItems list and checks the selected number's
 * subscription type. Postpaid digital numbers have MxPlanData.Addons classified inline, other
 * numbers go through GetMxAddons, and GetLegacyAddons is then appended. Every read of a source
 * sits behind the isMxBundle flag, so only the source given to the constructor adds items. Items
 * are sorted into ServiceType values by lowercased name matches against Globals constants, exact
 * ThresholdLimit strings, offerSubType and whether the selected number is an EC user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selfcare.BL.App;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.Utils;

namespace Selfcare.PCL.Common.BL
{
    /// <summary>
    /// Each instance holds one plan source for its whole life, because isMxBundle is set only in
    /// the constructors. To show a different plan, build a new instance.
    /// </summary>
    public class DashboardAddons
    {
        /// <summary>
        /// Legacy plan source. It stays null after the MxPlanData constructor, and it is only read
        /// behind an isMxBundle == false check.
        /// </summary>
        DataPlanBaseInfo legacyPlan = null;
        /// <summary>
        /// Chooses the source for all three listing methods: true after the MxPlanData constructor,
        /// false after the legacy one.
        /// </summary>
        bool isMxBundle = false;

        /// <summary>
        /// Result of the last GetAllAddons call. Each call assigns a new list here, so a list
        /// returned by an earlier call is not changed by later calls.
        /// </summary>
        List<AddonItem> AddonsItems;

        /// <summary>
        /// MX plan source. It stays null after the legacy constructor and is only read when
        /// isMxBundle is true.
        /// </summary>
        MxPlanData prepaidDataObject = null;
        /// <summary>
        /// MX source. A null prepaidData is stored as is and fails only when GetAllAddons or
        /// GetMxAddons walks its collections.
        /// </summary>
        public DashboardAddons(MxPlanData prepaidData)
        {
            this.prepaidDataObject = prepaidData;
            this.isMxBundle = true;
        }

        /// <summary>
        /// Legacy source. A null legacy is stored as is and fails only when GetLegacyAddons reads
        /// its plan details.
        /// </summary>
        public DashboardAddons(DataPlanBaseInfo legacy)
        {
            this.legacyPlan = legacy;
            this.isMxBundle = false;
        }
        /// <summary>
        /// Postpaid digital with an MX source reads only prepaidDataObject.Addons and never touches
        /// DataAddons, VoiceAddons, RoamingBundles or DigitalAddons. Postpaid digital with a legacy
        /// source adds nothing in the first branch. Any other subscription type uses GetMxAddons.
        /// GetLegacyAddons is appended in every case but adds items only for a legacy source, so
        /// the result always comes from exactly one source.
        /// </summary>
        public List<AddonItem> GetAllAddons()
        {
            AddonsItems = new List<AddonItem>();

            // Reads ActiveUser and its selected number without a HasActiveUser check, so an active
            // user with a selected number must exist before this method is called.
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
            {
                if (isMxBundle == true)
                {
                    foreach (MxBundle mxBundle in prepaidDataObject.Addons)
                    {
                        // Unlimited night data is tested first, on balances[0] only and with both
                        // sides lowercased, so it wins over the EC split below. A bundle with an
                        // empty balances list fails here before any other check.
                        if (mxBundle.balances[0].Name.ToLower().Contains(Globals.UnlimitedNightData.ToLower()))
                        {
                            // Passes the first balance's TemplateId and a literal false as the
                            // twentieth argument, where the other branches pass isToggleable.
                            AddonsItems.Add(new AddonItem(ServiceType.UNLIMITED_NIGHT_DATA, mxBundle.Name, mxBundle.balances[0].IsUnlimited, mxBundle.balances[0].MaxAmount, mxBundle.balances[0].UsedAmount,
                                mxBundle.IsRecurring, mxBundle.CatalogItemId, mxBundle.Id, mxBundle.FormattedExpiryOrRenewalDate, mxBundle.ExpiryOrRenewalDate, mxBundle.ShowRenewOrCancel, mxBundle.IsSwitchAllowed, mxBundle.Status, mxBundle.IsActive,
                                mxBundle.balances[0].IsExpired, !mxBundle.IsValid, "", "", mxBundle.balances[0].TemplateId, false, mxBundle.offerType, mxBundle.offerSubType));
                        }
                        else if (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                        {
                            // An EC bundle with two or more balances is split into one item per
                            // balance, and balances whose name matches neither voice nor data are
                            // dropped. A bundle with one balance or none goes to the
                            // AddonItem(MxBundle) constructor instead.
                            if(mxBundle.balances.Count > 1)
                            {
                                foreach (var item in mxBundle.balances)
                                {
                                    // Unlimited is decided by exact string equality against four
                                    // literals, so formatting matters: "99999" and "99999.0" match
                                    // but "99999.00" does not. This is the only threshold test in
                                    // the file that also accepts "6144000.0".
                                    bool isUnlimited = item.ThresholdLimit == "6144000.0" || item.ThresholdLimit == "99999.0" || item.ThresholdLimit == "99999" || item.ThresholdLimit == "999999" ? true: false;

                                    // Voice is checked before data, so a balance whose lowercased
                                    // name matches both gives only a voice item. For example,
                                    // ThresholdLimit "99999" gives ENDLESS_VOICE with isUnlimited
                                    // true, and "300" gives VOICE with false.
                                    if (item.Name.ToLower().Contains(Globals.VOICE) || item.Name.ToLower().Contains(Globals.VOICE_MINUTE))
                                    {
                                        AddonsItems.Add(new AddonItem(isUnlimited ? ServiceType.ENDLESS_VOICE : ServiceType.VOICE, mxBundle.Name, isUnlimited, item.MaxAmount, item.UsedAmount, mxBundle.IsRecurring,
                                            mxBundle.CatalogItemId, mxBundle.Id, mxBundle.FormattedExpiryOrRenewalDate, mxBundle.ExpiryOrRenewalDate, mxBundle.ShowRenewOrCancel, mxBundle.IsSwitchAllowed,
                                            mxBundle.Status, mxBundle.IsActive, item.IsExpired, !mxBundle.IsValid, string.Empty, string.Empty, 0, mxBundle.isToggleable,mxBundle.offerType,mxBundle.offerSubType));
                                    }
                                    else if (item.Name.ToLower().Contains(Globals.DATA))
                                    {
                                        // Unlike the voice branch, data balances always get false
                                        // for IsRecurring. Both branches pass 0 where the
                                        // night-data item passes a TemplateId.
                                        AddonsItems.Add(new AddonItem(isUnlimited ? ServiceType.ENDLESS_DATA : ServiceType.DATA, mxBundle.Name, isUnlimited, item.MaxAmount, item.UsedAmount, false, mxBundle.CatalogItemId,
                                            mxBundle.Id, mxBundle.FormattedExpiryOrRenewalDate, mxBundle.ExpiryOrRenewalDate, mxBundle.ShowRenewOrCancel, mxBundle.IsSwitchAllowed, mxBundle.Status,
                                            mxBundle.IsActive, item.IsExpired, !mxBundle.IsValid, string.Empty, string.Empty, 0, mxBundle.isToggleable, mxBundle.offerType, mxBundle.offerSubType));
                                    }
                                }
                            }
                            else
                            {
                                // Leaves the classification of a single-balance EC bundle to the
                                // AddonItem(MxBundle) constructor, so none of the name or
                                // threshold rules above apply to it.
                                AddonsItems.Add(new AddonItem(mxBundle));
                            }                           
                        }
                        else
                        {
                            // Non-EC users, or calls with no active user, get one item per bundle
                            // through the same constructor, whatever the balance count.
                            AddonsItems.Add(new AddonItem(mxBundle));
                        }
                    }
                }
            }
            else
            {
                // Every subscription type other than POSTPAID_DIGITAL takes the per-category MX
                // path, which returns an empty list for a legacy source.
                AddonsItems.AddRange(GetMxAddons());
            }

            // Always called. For an MX source it returns an empty list, so it only adds items when
            // the legacy constructor was used.
            AddonsItems.AddRange(GetLegacyAddons());

            // Returns the field itself, so the caller and this instance share the list until the
            // next call assigns a new one.
            return AddonsItems;
        }

        /// <summary>
        /// All Addons related to MX bundle
        /// </summary>
        /// <returns></returns>
        List<AddonItem> GetMxAddons()
        {
            // Items are appended in a fixed order: data add-ons, voice add-ons, roaming bundles,
            // then digital add-ons, each in the order of its source collection.
            List<AddonItem> addons = new List<AddonItem>();

            // A legacy source skips every loop and returns an empty list.
            if (isMxBundle == true)
            {
                // Each data add-on goes to the first matching case: a catalog id equal to
                // Globals.XGB, then a night-data balance name, then WhatsApp or generic data
                // handling.
                foreach (MxBundle dataAddons in prepaidDataObject.DataAddons)
                {
                    // Exact, case-sensitive catalog id match. These items are always DATA and take
                    // ExpireDate.ToString() as the display date, where every other branch uses
                    // FormattedExpiryOrRenewalDate.
                    if (dataAddons.CatalogItemId.Equals(Globals.XGB))
                    {
                        addons.Add(new AddonItem(ServiceType.DATA, dataAddons.Name, dataAddons.balances[0].IsUnlimited,
                            dataAddons.balances[0].MaxAmount, dataAddons.balances[0].UsedAmount, dataAddons.IsRecurring, dataAddons.CatalogItemId,
                            dataAddons.Id, dataAddons.ExpireDate.ToString(), dataAddons.ExpiryOrRenewalDate, dataAddons.ShowRenewOrCancel, dataAddons.IsSwitchAllowed, dataAddons.Status, dataAddons.IsActive,
                            dataAddons.balances[0].IsExpired, !dataAddons.IsValid, string.Empty, string.Empty, 0, dataAddons.isToggleable, dataAddons.offerType, dataAddons.offerSubType));
                    }
                    else if (dataAddons.balances[0].Name.ToLower().Contains(Globals.UnlimitedNightData))
                    {
                        // Reached only when the catalog id is not Globals.XGB. The first balance's
                        // TemplateId is passed on.
                        addons.Add(new AddonItem(ServiceType.UNLIMITED_NIGHT_DATA, dataAddons.Name, dataAddons.balances[0].IsUnlimited,
                            dataAddons.balances[0].MaxAmount, dataAddons.balances[0].UsedAmount, dataAddons.IsRecurring, dataAddons.CatalogItemId, dataAddons.Id,
                            dataAddons.FormattedExpiryOrRenewalDate, dataAddons.ExpiryOrRenewalDate, dataAddons.ShowRenewOrCancel, dataAddons.IsSwitchAllowed, 
                            dataAddons.Status, dataAddons.IsActive, dataAddons.balances[0].IsExpired, !dataAddons.IsValid, string.Empty, string.Empty, dataAddons.balances[0].TemplateId, dataAddons.isToggleable, dataAddons.offerType, dataAddons.offerSubType));
                    }
                    else
                    {
                        // The WhatsApp flag is set from balances[0] alone, but in the EC split
                        // below it applies to every data-named balance of the bundle.
                        bool isWhatsappAddon = false;
                        if (dataAddons.balances[0].Name.ToLower().Contains(Globals.ENDLESS_WHATSAPP))
                            isWhatsappAddon = true;

                        // EC users with a multi-balance bundle get the per-balance split. EC users
                        // with a single balance, non-EC users and calls with no active user get
                        // one item built from balances[0].
                        if(UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                        {
                            if (dataAddons.balances.Count > 1)
                            {
                                foreach (var item in dataAddons.balances)
                                {
                                    // Same exact-string test as in GetAllAddons, but without the
                                    // "6144000.0" literal, so that value counts as limited here.
                                    bool isUnlimited = item.ThresholdLimit == "99999.0" || item.ThresholdLimit == "99999" || item.ThresholdLimit == "999999" ? true : false;

                                    // Voice is checked before data when a name matches both. Voice
                                    // items take the balance's own TemplateId and ignore the
                                    // WhatsApp flag.
                                    if (item.Name.ToLower().Contains(Globals.VOICE) || item.Name.ToLower().Contains(Globals.VOICE_MINUTE))
                                    {
                                        addons.Add(new AddonItem(isUnlimited ? ServiceType.ENDLESS_VOICE : ServiceType.VOICE, dataAddons.Name, isUnlimited, item.MaxAmount, item.UsedAmount, dataAddons.IsRecurring, dataAddons.CatalogItemId,
                                            dataAddons.Id, dataAddons.FormattedExpiryOrRenewalDate, dataAddons.ExpiryOrRenewalDate, dataAddons.ShowRenewOrCancel, dataAddons.IsSwitchAllowed, dataAddons.Status,
                                            dataAddons.IsActive, item.IsExpired, !dataAddons.IsValid, string.Empty, string.Empty, item.TemplateId, dataAddons.isToggleable, dataAddons.offerType, dataAddons.offerSubType));                                        
                                    }
                                    else if (item.Name.ToLower().Contains(Globals.DATA))
                                    {
                                        // The type is chosen WhatsApp first, then by threshold.
                                        // For example, flag false with ThresholdLimit "999999"
                                        // gives ENDLESS_DATA, flag false with "500" gives DATA,
                                        // and flag true gives ENDLESS_WHATSAPP whatever the
                                        // threshold.
                                        ServiceType type = ServiceType.DATA;
                                        if (isWhatsappAddon)
                                        {
                                            type = ServiceType.ENDLESS_WHATSAPP;
                                        }
                                        else
                                        {
                                            type = isUnlimited ? ServiceType.ENDLESS_DATA : ServiceType.DATA;
                                        }
                                            
                                        // The unlimited argument is forced true for WhatsApp and
                                        // is otherwise item.IsUnlimited, not the threshold result
                                        // that chose the type. So an ENDLESS_DATA item can still
                                        // carry false here.
                                        addons.Add(new AddonItem(type, dataAddons.Name, isWhatsappAddon ? true :item.IsUnlimited, item.MaxAmount, item.UsedAmount, dataAddons.IsRecurring, dataAddons.CatalogItemId, dataAddons.Id, dataAddons.FormattedExpiryOrRenewalDate,
                                            dataAddons.ExpiryOrRenewalDate, dataAddons.ShowRenewOrCancel, dataAddons.IsSwitchAllowed, dataAddons.Status, dataAddons.IsActive,
                                            item.IsExpired, !dataAddons.IsValid, string.Empty, string.Empty, item.TemplateId, dataAddons.isToggleable, dataAddons.offerType, dataAddons.offerSubType));
                                    }
                                }
                            }
                            else
                            {
                                // A single-balance EC bundle is never ENDLESS_DATA, only
                                // ENDLESS_WHATSAPP or DATA. Its unlimited argument is true for
                                // WhatsApp and otherwise the first balance's IsUnlimited.
                                addons.Add(new AddonItem(isWhatsappAddon ? ServiceType.ENDLESS_WHATSAPP :
                                    ServiceType.DATA, dataAddons.Name, isWhatsappAddon? isWhatsappAddon : dataAddons.balances[0].IsUnlimited, dataAddons.balances[0].MaxAmount, dataAddons.balances[0].UsedAmount, dataAddons.IsRecurring,
                                    dataAddons.CatalogItemId, dataAddons.Id, dataAddons.FormattedExpiryOrRenewalDate, dataAddons.ExpiryOrRenewalDate, dataAddons.ShowRenewOrCancel, dataAddons.IsSwitchAllowed,
                                    dataAddons.Status, dataAddons.IsActive, dataAddons.balances[0].IsExpired, !dataAddons.IsValid, string.Empty, string.Empty, dataAddons.balances[0].TemplateId, dataAddons.isToggleable, dataAddons.offerType, dataAddons.offerSubType));
                            }
                        }
                        else
                        {
                            {
                                // Builds the same item as the single-balance EC case, for non-EC
                                // users and for calls with no active user.
                                addons.Add(new AddonItem(isWhatsappAddon? ServiceType.ENDLESS_WHATSAPP: ServiceType.DATA, dataAddons.Name, isWhatsappAddon ? isWhatsappAddon : dataAddons.balances[0].IsUnlimited, dataAddons.balances[0].MaxAmount, dataAddons.balances[0].UsedAmount, dataAddons.IsRecurring,
                                    dataAddons.CatalogItemId, dataAddons.Id, dataAddons.FormattedExpiryOrRenewalDate, dataAddons.ExpiryOrRenewalDate, dataAddons.ShowRenewOrCancel, dataAddons.IsSwitchAllowed,
                                    dataAddons.Status, dataAddons.IsActive, dataAddons.balances[0].IsExpired, !dataAddons.IsValid, string.Empty, string.Empty, dataAddons.balances[0].TemplateId, dataAddons.isToggleable, dataAddons.offerType, dataAddons.offerSubType));
                            }
                        }                            
                    }
                }

                // Voice add-ons look only at balances[0], and unlike the lowercased checks in the
                // data loop, these name matches are case-sensitive.
                foreach (MxBundle voiceAddon in prepaidDataObject.VoiceAddons)
                {
                    //ENDLESS-VOICE
                    if (voiceAddon.balances[0].Name.Contains(Globals.EndlessHammer) && voiceAddon.balances[0].Name.Contains(Globals.VoiceHammer))
                    {
                        // Both Globals markers must appear in the first balance's name. The
                        // unlimited argument is the balance's own flag, not forced true.
                        addons.Add(new AddonItem(ServiceType.ENDLESS_VOICE, voiceAddon.Name, voiceAddon.balances[0].IsUnlimited , voiceAddon.balances[0].MaxAmount, voiceAddon.balances[0].UsedAmount,
                            voiceAddon.IsRecurring, voiceAddon.CatalogItemId, voiceAddon.Id, voiceAddon.FormattedExpiryOrRenewalDate, voiceAddon.ExpiryOrRenewalDate, voiceAddon.ShowRenewOrCancel,voiceAddon.IsSwitchAllowed,
                            voiceAddon.Status, voiceAddon.IsActive, voiceAddon.balances[0].IsExpired, !voiceAddon.IsValid, string.Empty, string.Empty, 0, voiceAddon.isToggleable, voiceAddon.offerType, voiceAddon.offerSubType));
                    }
                    else if(voiceAddon.balances[0].ThresholdLimit == "99999.0")
                    {
                        //ENDLESS-VOICE by unlimited threshold
                        addons.Add(new AddonItem(ServiceType.ENDLESS_VOICE, voiceAddon.Name, true, voiceAddon.balances[0].MaxAmount, voiceAddon.balances[0].UsedAmount,
                            voiceAddon.IsRecurring, voiceAddon.CatalogItemId, voiceAddon.Id, voiceAddon.FormattedExpiryOrRenewalDate, voiceAddon.ExpiryOrRenewalDate, voiceAddon.ShowRenewOrCancel, voiceAddon.IsSwitchAllowed,
                            voiceAddon.Status, voiceAddon.IsActive, voiceAddon.balances[0].IsExpired, !voiceAddon.IsValid, string.Empty, string.Empty, 0, voiceAddon.isToggleable, voiceAddon.offerType, voiceAddon.offerSubType));
                    }
                    else
                    {
                        // Everything else is plain VOICE. The threshold branch above tests only
                        // "99999.0", so a voice add-on with ThresholdLimit "99999" lands here.
                        addons.Add(new AddonItem(ServiceType.VOICE, voiceAddon.Name, voiceAddon.balances[0].IsUnlimited, voiceAddon.balances[0].MaxAmount, voiceAddon.balances[0].UsedAmount,
                            voiceAddon.IsRecurring, voiceAddon.CatalogItemId, voiceAddon.Id, voiceAddon.FormattedExpiryOrRenewalDate, voiceAddon.ExpiryOrRenewalDate, voiceAddon.ShowRenewOrCancel, voiceAddon.IsSwitchAllowed, 
                            voiceAddon.Status, voiceAddon.IsActive, voiceAddon.balances[0].IsExpired, !voiceAddon.IsValid, string.Empty, string.Empty, 0, voiceAddon.isToggleable, voiceAddon.offerType, voiceAddon.offerSubType));
                    }
                }

                // Roaming bundles pass false for IsRecurring in every branch and 0 in place of a
                // TemplateId.
                foreach (MxBundle roamingBundle in prepaidDataObject.RoamingBundles)
                {
                    // EC users get the per-balance split or the megabytes lookup. Everyone else
                    // gets one DATA item from balances[0].
                    if (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                    {
                        if (roamingBundle.balances.Count > 1)
                        {
                            foreach (var item in roamingBundle.balances)
                            {
                                // Same three threshold literals as the data add-on loop.
                                bool isUnlimited = item.ThresholdLimit == "99999.0" || item.ThresholdLimit == "99999" || item.ThresholdLimit == "999999" ? true : false;

                                if (item.Name.ToLower().Contains(Globals.VOICE) || item.Name.ToLower().Contains(Globals.VOICE_MINUTE))
                                {
                                    addons.Add(new AddonItem(isUnlimited ? ServiceType.ENDLESS_VOICE : ServiceType.VOICE, roamingBundle.Name, isUnlimited, item.MaxAmount, item.UsedAmount, false,
                                        roamingBundle.CatalogItemId, roamingBundle.Id, roamingBundle.FormattedExpiryOrRenewalDate, roamingBundle.ExpiryOrRenewalDate, roamingBundle.ShowRenewOrCancel,
                                        roamingBundle.IsSwitchAllowed, roamingBundle.Status, roamingBundle.IsActive, item.IsExpired, !roamingBundle.IsValid, string.Empty, string.Empty, 0, roamingBundle.isToggleable, roamingBundle.offerType, roamingBundle.offerSubType));
                                }
                                else if (item.Name.ToLower().Contains(Globals.DATA))
                                {
                                    addons.Add(new AddonItem(isUnlimited ? ServiceType.ENDLESS_DATA : ServiceType.DATA, roamingBundle.Name, isUnlimited, item.MaxAmount, item.UsedAmount, false, roamingBundle.CatalogItemId,
                                        roamingBundle.Id, roamingBundle.FormattedExpiryOrRenewalDate, roamingBundle.ExpiryOrRenewalDate, roamingBundle.ShowRenewOrCancel, roamingBundle.IsSwitchAllowed, roamingBundle.Status,
                                        roamingBundle.IsActive, item.IsExpired, !roamingBundle.IsValid, string.Empty, string.Empty, 0, roamingBundle.isToggleable, roamingBundle.offerType, roamingBundle.offerSubType));
                                }
                            }
                        }
                        else
                        {
                            // Takes the first balance whose QuantityUnit contains "megabytes",
                            // compared case-sensitively. This also handles a bundle with no
                            // balances, and when nothing matches, the bundle adds no item at all.
                            var balance = roamingBundle.balances.Where(x=> x.QuantityUnit.Contains("megabytes")).FirstOrDefault();

                            if (balance != null)
                            {
                                addons.Add(new AddonItem(ServiceType.DATA, roamingBundle.Name, balance.IsUnlimited,
                                            balance.MaxAmount, balance.UsedAmount, false, roamingBundle.CatalogItemId, roamingBundle.Id,
                                            roamingBundle.FormattedExpiryOrRenewalDate, roamingBundle.ExpiryOrRenewalDate, roamingBundle.ShowRenewOrCancel, roamingBundle.IsSwitchAllowed,
                                            roamingBundle.Status, roamingBundle.IsActive, balance.IsExpired, !roamingBundle.IsValid, string.Empty, string.Empty, 0, roamingBundle.isToggleable,roamingBundle.offerType,roamingBundle.offerSubType));
                            }
                        }
                    }
                    else
                    {
                        // Non-EC roaming bundles are always DATA, built from balances[0] whatever
                        // that balance measures.
                        addons.Add(new AddonItem(ServiceType.DATA, roamingBundle.Name, roamingBundle.balances[0].IsUnlimited,
                            roamingBundle.balances[0].MaxAmount, roamingBundle.balances[0].UsedAmount, false, roamingBundle.CatalogItemId, roamingBundle.Id, 
                            roamingBundle.FormattedExpiryOrRenewalDate, roamingBundle.ExpiryOrRenewalDate, roamingBundle.ShowRenewOrCancel, roamingBundle.IsSwitchAllowed,
                            roamingBundle.Status, roamingBundle.IsActive, roamingBundle.balances[0].IsExpired, !roamingBundle.IsValid, string.Empty, string.Empty, 0, roamingBundle.isToggleable, roamingBundle.offerType, roamingBundle.offerSubType));
                    }
                }

                // Digital add-ons are tested in the order video, music, music by sub type, gaming,
                // data, video by sub type, then default, and the first match wins. For example, a
                // first-balance name with both the video and music markers becomes ENDLESS_VIDEO.
                foreach (MxBundle digitalAddon in prepaidDataObject.DigitalAddons)
                {
                    //ENDLESS-VIDEO
                    if (digitalAddon.balances[0].Name.Contains(Globals.EndlessHammer) && digitalAddon.balances[0].Name.Contains(Globals.VideoHammer))
                    {
                        addons.Add(new AddonItem(ServiceType.ENDLESS_VIDEO, digitalAddon.Name, digitalAddon.balances[0].IsUnlimited,
                            digitalAddon.balances[0].MaxAmount, digitalAddon.balances[0].UsedAmount, digitalAddon.IsRecurring,
                            digitalAddon.CatalogItemId, digitalAddon.Id, digitalAddon.FormattedExpiryOrRenewalDate, digitalAddon.ExpiryOrRenewalDate, digitalAddon.ShowRenewOrCancel, digitalAddon.IsSwitchAllowed,
                            digitalAddon.Status, digitalAddon.IsActive, digitalAddon.balances[0].IsExpired, !digitalAddon.IsValid, string.Empty, string.Empty, 0, digitalAddon.isToggleable, digitalAddon.offerType, digitalAddon.offerSubType));
                    }
                    //ENDLESS-MUSIC
                    else if (digitalAddon.balances[0].Name.Contains(Globals.EndlessHammer) && digitalAddon.balances[0].Name.Contains(Globals.MusicHammer))
                    {
                        addons.Add(new AddonItem(ServiceType.ENDLESS_MUSIC, digitalAddon.Name, digitalAddon.balances[0].IsUnlimited,
                            digitalAddon.balances[0].MaxAmount, digitalAddon.balances[0].UsedAmount, digitalAddon.IsRecurring,
                            digitalAddon.CatalogItemId, digitalAddon.Id, digitalAddon.FormattedExpiryOrRenewalDate, digitalAddon.ExpiryOrRenewalDate, digitalAddon.ShowRenewOrCancel, digitalAddon.IsSwitchAllowed, 
                            digitalAddon.Status, digitalAddon.IsActive, digitalAddon.balances[0].IsExpired, !digitalAddon.IsValid, string.Empty, string.Empty, 0, digitalAddon.isToggleable, digitalAddon.offerType, digitalAddon.offerSubType));
                    }
                    //ENDLESS-MUSIC UNLIMITED by offer sub type
                    else if(!string.IsNullOrEmpty(digitalAddon.offerSubType) && digitalAddon.balances[0].ThresholdLimit == "99999.0"
                        && digitalAddon.offerSubType.ToUpper().Contains(Globals.MusicHammer.ToUpper()))
                    {
                        // Needs a non-empty offerSubType that contains the music marker,
                        // upper-cased on both sides, and ThresholdLimit exactly "99999.0". Because
                        // it runs before the gaming and data name checks, it takes precedence over
                        // them.
                        addons.Add(new AddonItem(ServiceType.ENDLESS_MUSIC, digitalAddon.Name, digitalAddon.balances[0].IsUnlimited,
                            digitalAddon.balances[0].MaxAmount, digitalAddon.balances[0].UsedAmount, digitalAddon.IsRecurring,
                            digitalAddon.CatalogItemId, digitalAddon.Id, digitalAddon.FormattedExpiryOrRenewalDate, digitalAddon.ExpiryOrRenewalDate, digitalAddon.ShowRenewOrCancel, digitalAddon.IsSwitchAllowed,
                            digitalAddon.Status, digitalAddon.IsActive, digitalAddon.balances[0].IsExpired, !digitalAddon.IsValid, string.Empty, string.Empty, 0, digitalAddon.isToggleable, digitalAddon.offerType, digitalAddon.offerSubType));
                    }
                    //ENDLESS-GAMING
                    else if (digitalAddon.balances[0].Name.Contains(Globals.EndlessHammer) && digitalAddon.balances[0].Name.Contains(Globals.GamingHammer))
                    {
                        addons.Add(new AddonItem(ServiceType.ENDLESS_GAMING, digitalAddon.Name, digitalAddon.balances[0].IsUnlimited,
                            digitalAddon.balances[0].MaxAmount, digitalAddon.balances[0].UsedAmount, digitalAddon.IsRecurring,
                            digitalAddon.CatalogItemId, digitalAddon.Id, digitalAddon.FormattedExpiryOrRenewalDate, digitalAddon.ExpiryOrRenewalDate, digitalAddon.ShowRenewOrCancel, digitalAddon.IsSwitchAllowed,
                            digitalAddon.Status, digitalAddon.IsActive, digitalAddon.balances[0].IsExpired, !digitalAddon.IsValid, string.Empty, string.Empty, 0, digitalAddon.isToggleable, digitalAddon.offerType, digitalAddon.offerSubType));
                    }
                    //ENDLESS-DATA
                    else if (digitalAddon.balances[0].Name.Contains(Globals.EndlessHammer) && digitalAddon.balances[0].Name.Contains(Globals.DataHammer))
                    {
                        addons.Add(new AddonItem(ServiceType.ENDLESS_DATA, digitalAddon.Name, digitalAddon.balances[0].IsUnlimited,
                           digitalAddon.balances[0].MaxAmount, digitalAddon.balances[0].UsedAmount, digitalAddon.IsRecurring,
                           digitalAddon.CatalogItemId, digitalAddon.Id, digitalAddon.FormattedExpiryOrRenewalDate, digitalAddon.ExpiryOrRenewalDate, digitalAddon.ShowRenewOrCancel, digitalAddon.IsSwitchAllowed,
                            digitalAddon.Status, digitalAddon.IsActive, digitalAddon.balances[0].IsExpired, !digitalAddon.IsValid, string.Empty, string.Empty, 0, digitalAddon.isToggleable, digitalAddon.offerType, digitalAddon.offerSubType));
                    }
                    //Video by offer sub type
                    else if (!string.IsNullOrEmpty(digitalAddon.offerSubType)  && digitalAddon.offerSubType.ToUpper().Contains(Globals.VideoHammer.ToUpper()))
                    {
                        // The result depends on the user. EC users get ENDLESS_VIDEO only when the
                        // threshold is one of the three literals and DATA otherwise. Non-EC users,
                        // and calls with no active user, always get ENDLESS_VIDEO.
                        if (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                        {
                            // The threshold comparison runs only when the bundle has at least one
                            // balance.
                            if (digitalAddon.balances.Count > 0)
                            {
                                if (digitalAddon.balances[0].ThresholdLimit == "99999.0" || digitalAddon.balances[0].ThresholdLimit == "99999" || digitalAddon.balances[0].ThresholdLimit == "999999")
                                {
                                    addons.Add(new AddonItem(ServiceType.ENDLESS_VIDEO, digitalAddon.Name, digitalAddon.balances[0].IsUnlimited,
                                        digitalAddon.balances[0].MaxAmount, digitalAddon.balances[0].UsedAmount, digitalAddon.IsRecurring,
                                        digitalAddon.CatalogItemId, digitalAddon.Id, digitalAddon.FormattedExpiryOrRenewalDate, digitalAddon.ExpiryOrRenewalDate, digitalAddon.ShowRenewOrCancel, digitalAddon.IsSwitchAllowed,
                                        digitalAddon.Status, digitalAddon.IsActive, digitalAddon.balances[0].IsExpired, !digitalAddon.IsValid, string.Empty, string.Empty, 0, digitalAddon.isToggleable, digitalAddon.offerType, digitalAddon.offerSubType));
                                    // Skips the DATA fallback below. Without it, an unlimited EC
                                    // video add-on would be listed twice, once as ENDLESS_VIDEO
                                    // and once as DATA.
                                    continue;
                                }
                            }

                            // EC fallback when the first threshold is not one of the three
                            // literals. For example, "99999.0" gives ENDLESS_VIDEO above, while
                            // "500" gives DATA here.
                            addons.Add(new AddonItem(ServiceType.DATA, digitalAddon.Name, digitalAddon.balances[0].IsUnlimited,
                               digitalAddon.balances[0].MaxAmount, digitalAddon.balances[0].UsedAmount, digitalAddon.IsRecurring,
                               digitalAddon.CatalogItemId, digitalAddon.Id, digitalAddon.FormattedExpiryOrRenewalDate, digitalAddon.ExpiryOrRenewalDate, digitalAddon.ShowRenewOrCancel, digitalAddon.IsSwitchAllowed,
                                digitalAddon.Status, digitalAddon.IsActive, digitalAddon.balances[0].IsExpired, !digitalAddon.IsValid, string.Empty, string.Empty, 0, digitalAddon.isToggleable, digitalAddon.offerType, digitalAddon.offerSubType));
                        }
                        else
                        {
                            addons.Add(new AddonItem(ServiceType.ENDLESS_VIDEO, digitalAddon.Name, digitalAddon.balances[0].IsUnlimited,
                                digitalAddon.balances[0].MaxAmount, digitalAddon.balances[0].UsedAmount, digitalAddon.IsRecurring,
                                digitalAddon.CatalogItemId, digitalAddon.Id, digitalAddon.FormattedExpiryOrRenewalDate, digitalAddon.ExpiryOrRenewalDate, digitalAddon.ShowRenewOrCancel, digitalAddon.IsSwitchAllowed,
                                digitalAddon.Status, digitalAddon.IsActive, digitalAddon.balances[0].IsExpired, !digitalAddon.IsValid, string.Empty, string.Empty, 0, digitalAddon.isToggleable, digitalAddon.offerType, digitalAddon.offerSubType));
                        }
                    }
                    else
                    {
                        // Default for digital add-ons that match no marker and no sub type rule.
                        // It is listed as DATA with the balance's own unlimited flag.
                        addons.Add(new AddonItem(ServiceType.DATA, digitalAddon.Name, digitalAddon.balances[0].IsUnlimited,
                           digitalAddon.balances[0].MaxAmount, digitalAddon.balances[0].UsedAmount, digitalAddon.IsRecurring,
                           digitalAddon.CatalogItemId, digitalAddon.Id, digitalAddon.FormattedExpiryOrRenewalDate, digitalAddon.ExpiryOrRenewalDate, digitalAddon.ShowRenewOrCancel, digitalAddon.IsSwitchAllowed,
                           digitalAddon.Status, digitalAddon.IsActive, digitalAddon.balances[0].IsExpired, !digitalAddon.IsValid, string.Empty, string.Empty, 0, digitalAddon.isToggleable, digitalAddon.offerType, digitalAddon.offerSubType));
                    }
                }
            }

            // Empty for a legacy source. Otherwise it holds one item per classified balance or
            // bundle, in the loop order described above.
            return addons;
        }


        /// <summary>
        /// All addons for the cases not belonging to new MX bundle
        /// </summary>
        /// <returns></returns>
        List<AddonItem> GetLegacyAddons()
        {
            // Items are appended in the order local data, local voice, local SMS, roaming SMS,
            // roaming data, then roaming voice.
            List<AddonItem> addons = new List<AddonItem>();

            // An MX source returns an empty list. A legacy source needs legacyPlan, its
            // LocalPlanDetails and RoamingPlanDetails, and their bundle collections to be
            // non-null.
            if (isMxBundle == false)
            {
                // Read once per call. Every legacy item takes PlanNameAr as its name when Arabic
                // is active, and PlanName otherwise.
                bool isArabic = Globals.ActiveLanguage == Language.ARABIC;
                // Recomputed from DataQuotaDisplay for each detail, including voice and SMS
                // bundles, so no value carries over between details.
                bool isUnlimited = false;
                
                foreach (IUsageDetail detail in legacyPlan.LocalPlanDetails.DataBundles)
                {
                    isUnlimited = detail.DataQuotaDisplay == DataQuotaDisplayEnum.UNLIMITED;
                    // A Snapchat plan becomes ENDLESS_SNAPCHAT only if its lowercased name also
                    // contains the endless or unlimited marker. Otherwise it falls through to the
                    // WhatsApp and data checks below.
                    if (detail.PlanName.ToLower().Contains(Globals.SNAPCHAT))
                    {
                        if (detail.PlanName.ToLower().Contains(Globals.ENDLESS) || detail.PlanName.ToLower().Contains(Globals.UNLIMITED))
                        {
                            // ProductId fills both id arguments. As in every legacy branch, the
                            // item gets BundleStatus.INACTIVE, a false active flag,
                            // OfferType.UNKNOWN and an empty sub type, and the bundle
                            // configuration name and category take the two string slots.
                            addons.Add(new AddonItem(ServiceType.ENDLESS_SNAPCHAT, isArabic ? detail.PlanNameAr : detail.PlanName,
                                isUnlimited, detail.TotalAmount, detail.ConsumedAmmount, detail.IsRecurring, detail.ProductId, detail.ProductId,
                                detail.DueDate, detail.DueDateValue, detail.ShowRenewOrCancel, detail.IsSwitchAllowed, BundleStatus.INACTIVE, false,
                                !detail.IsValid, false, detail.BundleConfigurationName, detail.BundleCategory, 0L, false, MxBundle.OfferType.UNKNOWN, ""));
                            // Stops the same Snapchat detail from also being added as a WhatsApp
                            // or DATA item.
                            continue;
                        }                           
                    }

                    // Matched on the lowercased plan name. Any other local data detail, including
                    // a Snapchat plan without an endless or unlimited marker, becomes DATA.
                    if (detail.PlanName.ToLower().Contains(Globals.ENDLESS_WHATSAPP))
                    {
                        addons.Add(new AddonItem(ServiceType.ENDLESS_WHATSAPP, isArabic ? detail.PlanNameAr : detail.PlanName,
                            isUnlimited, detail.TotalAmount, detail.ConsumedAmmount, detail.IsRecurring, detail.ProductId, detail.ProductId,
                            detail.DueDate, detail.DueDateValue, detail.ShowRenewOrCancel, detail.IsSwitchAllowed, BundleStatus.INACTIVE, false,
                            !detail.IsValid, false, detail.BundleConfigurationName, detail.BundleCategory, 0L, false, MxBundle.OfferType.UNKNOWN, ""));
                    }
                    else
                    {
                        addons.Add(new AddonItem(ServiceType.DATA, isArabic ? detail.PlanNameAr : detail.PlanName,
                            isUnlimited, detail.TotalAmount, detail.ConsumedAmmount, detail.IsRecurring, detail.ProductId, detail.ProductId, 
                            detail.DueDate, detail.DueDateValue, detail.ShowRenewOrCancel, detail.IsSwitchAllowed, BundleStatus.INACTIVE, false,
                            !detail.IsValid, false, detail.BundleConfigurationName, detail.BundleCategory, 0L, false, MxBundle.OfferType.UNKNOWN, ""));
                    }
                }

                // Local voice is classified by BundleCategory rather than PlanName, and its items
                // get empty strings in both id arguments.
                foreach (IUsageDetail detail in legacyPlan.LocalPlanDetails.VoiceBundles)
                {
                    isUnlimited = detail.DataQuotaDisplay == DataQuotaDisplayEnum.UNLIMITED;
                    // The endless or unlimited category marker sets the type only. The unlimited
                    // argument still comes from DataQuotaDisplay, so an ENDLESS_VOICE item can
                    // carry false.
                    if (detail.BundleCategory.ToLower().Contains(Globals.ENDLESS) || detail.BundleCategory.ToLower().Contains(Globals.UNLIMITED))
                    {
                        addons.Add(new AddonItem(ServiceType.ENDLESS_VOICE, isArabic ? detail.PlanNameAr : detail.PlanName,
                            isUnlimited, detail.TotalAmount, detail.ConsumedAmmount, detail.IsRecurring, string.Empty, string.Empty,
                            detail.DueDate, detail.DueDateValue, detail.ShowRenewOrCancel, detail.IsSwitchAllowed, BundleStatus.INACTIVE, false,
                            !detail.IsValid, false, detail.BundleConfigurationName, detail.BundleCategory, 0L, false, MxBundle.OfferType.UNKNOWN, ""));
                    }
                    else
                    {
                        addons.Add(new AddonItem(ServiceType.VOICE, isArabic ? detail.PlanNameAr : detail.PlanName,
                            isUnlimited, detail.TotalAmount, detail.ConsumedAmmount, detail.IsRecurring, string.Empty, string.Empty,
                            detail.DueDate, detail.DueDateValue, detail.ShowRenewOrCancel, detail.IsSwitchAllowed, BundleStatus.INACTIVE, false,
                            !detail.IsValid, false, detail.BundleConfigurationName, detail.BundleCategory, 0L, false, MxBundle.OfferType.UNKNOWN, ""));
                    }
                }

                // Local SMS bundles always become SMS items with empty id, configuration and
                // category strings.
                foreach (IUsageDetail detail in legacyPlan.LocalPlanDetails.SmsBundles)
                {
                    isUnlimited = detail.DataQuotaDisplay == DataQuotaDisplayEnum.UNLIMITED;
                    addons.Add(new AddonItem(ServiceType.SMS, isArabic ? detail.PlanNameAr : detail.PlanName,
                        isUnlimited, detail.TotalAmount, detail.ConsumedAmmount, detail.IsRecurring, string.Empty, string.Empty,
                        detail.DueDate, detail.DueDateValue, detail.ShowRenewOrCancel, detail.IsSwitchAllowed, BundleStatus.INACTIVE, false, !detail.IsValid,
                        false, string.Empty, string.Empty, 0L, false, MxBundle.OfferType.UNKNOWN, ""));
                }

                // Roaming SMS items are built exactly like local SMS items, so nothing in the
                // result tells them apart.
                foreach (IUsageDetail detail in legacyPlan.RoamingPlanDetails.SmsBundles)
                {
                    isUnlimited = detail.DataQuotaDisplay == DataQuotaDisplayEnum.UNLIMITED;
                    addons.Add(new AddonItem(ServiceType.SMS, isArabic ? detail.PlanNameAr : detail.PlanName,
                        isUnlimited, detail.TotalAmount, detail.ConsumedAmmount, detail.IsRecurring, string.Empty, string.Empty,
                        detail.DueDate, detail.DueDateValue, detail.ShowRenewOrCancel, detail.IsSwitchAllowed, BundleStatus.INACTIVE, false, !detail.IsValid,
                        false, string.Empty, string.Empty, 0L, false, MxBundle.OfferType.UNKNOWN, ""));
                }

                // Roaming data is always DATA, with none of the Snapchat or WhatsApp checks used
                // for local data.
                foreach (IUsageDetail detail in legacyPlan.RoamingPlanDetails.DataBundles)
                {
                    isUnlimited = detail.DataQuotaDisplay == DataQuotaDisplayEnum.UNLIMITED;
                    AddonItem item = new AddonItem(ServiceType.DATA, isArabic ? detail.PlanNameAr : detail.PlanName,
                        isUnlimited, detail.TotalAmount, detail.ConsumedAmmount, detail.IsRecurring, string.Empty, string.Empty,
                        detail.DueDate, detail.DueDateValue, detail.ShowRenewOrCancel, detail.IsSwitchAllowed, BundleStatus.INACTIVE, false,
                        !detail.IsValid, false, string.Empty, string.Empty, 0L, false, MxBundle.OfferType.UNKNOWN, "");
                    addons.Add(item);
                    // Only roaming data items get IsLegacyRoaming, and it is set after
                    // construction. Roaming voice and SMS items are never marked.
                    item.IsLegacyRoaming = true;
                }

                // Roaming voice is always VOICE. Unlike local voice, no endless or unlimited
                // category check is made.
                foreach (IUsageDetail detail in legacyPlan.RoamingPlanDetails.VoiceBundles)
                {
                    isUnlimited = detail.DataQuotaDisplay == DataQuotaDisplayEnum.UNLIMITED;
                    addons.Add(new AddonItem(ServiceType.VOICE, isArabic ? detail.PlanNameAr : detail.PlanName,
                        isUnlimited, detail.TotalAmount, detail.ConsumedAmmount, detail.IsRecurring, string.Empty, string.Empty,
                        detail.DueDate, detail.DueDateValue, detail.ShowRenewOrCancel, detail.IsSwitchAllowed, BundleStatus.INACTIVE, false, !detail.IsValid,
                        false, string.Empty, string.Empty, 0L, false, MxBundle.OfferType.UNKNOWN, ""));
                }
            }
            // Empty for an MX source. Otherwise it holds one item per legacy detail, except that a
            // Snapchat endless detail yields only its ENDLESS_SNAPCHAT item.
            return addons;
        }
    }
}
