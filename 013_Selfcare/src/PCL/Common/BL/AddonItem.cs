/*
 * Models an add-on bundle for display and decides which actions the screen may offer for it:
 * renew, cancel, switch to auto-renewal or switch to one-time. One constructor copies explicit
 * values, and the other maps an MxBundle, taking amounts, balance name, template id and service
 * type from its first balance. Names can carry two variants split by "|", and GetName picks one by
 * the active language. Each IsShow* method except the enterprise one first reads the active user
 * from the UserManager singleton. Digital users get a short rule built on IsToggalable and
 * IsRecurring, and all other users get a longer list of exclusions by status, name, catalog item
 * id and flags.
 */
using System;
using System.Linq;
using SQLite;
using Selfcare.BL.Enum;
using static Selfcare.BL.Models.MxBundle;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.Utils;
using OfferType = Selfcare.BL.Models.MxBundle.OfferType;

namespace Selfcare.PCL.Common.BL
{
    public class AddonItem : BuyableElement
    {
        public ServiceType Type;
        public string BalanceName;

        public bool IsUnlimited;
        public bool HasInconsistentInfo;

        /// <summary>
        /// Matches "rollover" anywhere in Name, ignoring case, and yields false while Name is null.
        /// </summary>
        public bool IsRollOver => Name != null && Name.ToLower().Contains("rollover");

        public double UsedAmount;

        public double MaxAmount;

        public bool IsRecurring;

        public bool IsSwitchAllowed;

        public string CatalogItemId;

        public string CostDisplay { get => GeneralUtils.RoundDoubleToString(Cost, "0.0##"); }

        public long MainBalanceTemplateId;

        public string ResourceId;

        public string BundleCategory;
        public string BundleConfigurationName;

        public string FormattedExpiryOrRenewalDate;
        public long ExpiryOrRenewalDate;

        public bool IsActive;
        public bool IsExpired;

        /// <summary>
        /// Nullable, so a null value differs from both BOTH and CANCEL: it passes the "!= BOTH"
        /// checks but fails the enterprise check, which needs CANCEL exactly.
        /// </summary>
        public ShowRenewOrCancelEnum? showRenewOrCancel;
        public Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.BundleStatus Status;
        public bool IsToggalable;

        /// <summary>
        /// Neither constructor sets IsLegacyRoaming or IsSelected, so both stay false unless
        /// assigned after construction; IsLegacyRoaming still blocks renew and cancel when true.
        /// </summary>
        public bool IsLegacyRoaming;
        public bool IsSelected;
        public OfferType OfferType;
        public string OfferSubType;
        /// <summary>
        /// Copies every value as given; BalanceName is never set here and stays null.
        /// </summary>
        public AddonItem(ServiceType type, string name, bool isUnlimited, double maxAmount, double usedAmount, bool isRecurring,
          string catalogItemId, string resourceId, string formattedExpiryOrRenewalDate, long expiryOrRenewalDate,
              ShowRenewOrCancelEnum showRenewOrCancel, bool isSwitchAllowed, Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.BundleStatus status, bool isActive = false,
          bool isExpired = false, bool hasInconsistentInfo = false, string bundleConfigurationName = "",
          string bundleCategory = "", long mainBalanceTemplateId = 0, bool isToggalable = false, OfferType offerType = OfferType.UNKNOWN, string offerSubType = "")
        {
            Type = type;

            // name must not be null, because GetName calls Contains on it before anything else.
            Name = GetName(name);

            IsUnlimited = isUnlimited;
            MaxAmount = maxAmount;
            UsedAmount = usedAmount;
            IsRecurring = isRecurring;
            IsSwitchAllowed = isSwitchAllowed;

            CatalogItemId = catalogItemId;
            MainBalanceTemplateId = mainBalanceTemplateId;

            ResourceId = resourceId;

            FormattedExpiryOrRenewalDate = formattedExpiryOrRenewalDate;
            ExpiryOrRenewalDate = expiryOrRenewalDate;

            Status = status;

            IsActive = isActive;
            IsExpired = isExpired;

            HasInconsistentInfo = hasInconsistentInfo;

            this.showRenewOrCancel = showRenewOrCancel;
            BundleCategory = bundleCategory;
            BundleConfigurationName = bundleConfigurationName;
            IsToggalable = isToggalable;
            OfferType = offerType;
            OfferSubType = offerSubType;
        }

        /// <summary>
        /// If the bundle has no balances, MaxAmount, UsedAmount, BalanceName and
        /// MainBalanceTemplateId keep their defaults and Type keeps the enum's default value.
        /// </summary>
        public AddonItem(Selfcare.BL.Models.MxBundle bundle)
        {
            Name = GetName(bundle.Name);
            CatalogItemId = bundle.CatalogItemId;
            ResourceId = bundle.Id;
            IsRecurring = bundle.IsRecurring;
            IsActive = bundle.IsActive;
            // A bundle that is not valid is treated as expired.
            IsExpired = !bundle.IsValid;
            showRenewOrCancel = bundle.ShowRenewOrCancel;
            FormattedExpiryOrRenewalDate = bundle.FormattedExpiryOrRenewalDate;
            ExpiryOrRenewalDate = bundle.ExpiryOrRenewalDate;
            Status = bundle.Status;

            IsUnlimited = bundle.IsUnlimited;
            IsToggalable = bundle.isToggleable;
            OfferType = bundle.offerType;
            OfferSubType = bundle.offerSubType;
            // Only the first balance is read; any later balances are ignored.
            if (bundle.balances != null && bundle.balances.Count > 0)
            {
                var balane = bundle.balances.First();
                // Replaces the name set above; for a TRYANDBUY offer the balance name is appended
                // after one space, so bundle "Promo" with balance "Data" gives "Promo Data".
                Name = bundle.offerSubType == "TRYANDBUY" ? GetName(bundle.Name) + " " + balane.Name : GetName(bundle.Name);
                MaxAmount = balane.MaxAmount;
                UsedAmount = balane.UsedAmount;
                
                BalanceName = balane.Name;

                MainBalanceTemplateId = balane.TemplateId;

               
                // Can only raise IsUnlimited from false to true; a bundle already flagged
                // unlimited is never reset.
                if (!IsUnlimited) IsUnlimited = PCL.Utils.BusinessLogicUtils.IsEndlessPlan(balane);

                // VOICE and DATA item types map directly; any other item type falls back to
                // matching keywords in the class name.
                switch (balane.ItemType)
                {
                    case Selfcare.BL.Models.MxBalance.Type.VOICE:
                        Type = ServiceType.VOICE;
                        break;
                    case Selfcare.BL.Models.MxBalance.Type.DATA:
                        Type = ServiceType.DATA;
                        break;
                    default:
                        Type = ServiceType.UNDEFINED;

                        // Checks run in this order on the lower-cased ClassName, so when a class
                        // name holds several keywords the earliest one wins; Type stays UNDEFINED
                        // if none match.
                        if (balane.ClassName.ToLower().Contains(Globals.DATA))
                            Type = ServiceType.DATA;
                        else if (balane.ClassName.ToLower().Contains(Globals.VOICE))
                            Type = ServiceType.VOICE;
                        else if (balane.ClassName.ToLower().Contains(Globals.SMS))
                            Type = ServiceType.SMS;
                        else if (balane.ClassName.ToLower().Contains(Globals.ENDLESS_SOCIAL))
                            Type = ServiceType.ENDLESS_SOCIAL;
                        else if (balane.ClassName.ToLower().Contains(Globals.ENDLESS_VOICE))
                            Type = ServiceType.ENDLESS_VOICE;
                        else if (balane.ClassName.ToLower().Contains(Globals.ENDLESS_VIDEO))
                            Type = ServiceType.ENDLESS_VIDEO;
                        break;
                }

                // For unlimited items only, the balance name overrides the type chosen above,
                // again first match wins; because IsUnlimited is tested first, BalanceName is read
                // only when the item is unlimited.
                if (IsUnlimited && BalanceName.ToLower().Contains(Globals.ENDLESS_WHATSAPP))
                {
                    Type = ServiceType.ENDLESS_WHATSAPP;
                    return;
                }
                else if (IsUnlimited && BalanceName.ToLower().Contains(Globals.SOCIAL))
                {
                    Type = ServiceType.ENDLESS_SOCIAL;
                    return;
                }
                else if (IsUnlimited && BalanceName.ToLower().Contains(Globals.VIDEO))
                {
                    Type = ServiceType.ENDLESS_VIDEO;
                    return;
                }
                else if (IsUnlimited && BalanceName.ToLower().Contains(Globals.VOICE))
                {
                    Type = ServiceType.ENDLESS_VOICE;
                    return;
                }
                else if (IsUnlimited && BalanceName.ToLower().Contains(Globals.MUSIC))
                {
                    Type = ServiceType.ENDLESS_MUSIC;
                    return;
                }
                else if (IsUnlimited && BalanceName.ToLower().Contains(Globals.GAMING))
                {
                    Type = ServiceType.ENDLESS_GAMING;
                    return;
                }
                else if (IsUnlimited && BalanceName.ToLower().Contains(Globals.DATA))
                {
                    Type = ServiceType.ENDLESS_DATA;
                    return;
                }
            }
        }

        /// <summary>
        /// Splits on '|' and returns the first segment in English and the last one in any other
        /// language, so "A|B" gives "A" or "B"; with three segments the middle one is never used,
        /// and a name without '|' comes back unchanged.
        /// </summary>
        private string GetName(string name)
        {
            if (name.Contains("|"))
            {
                var nameList = name.Split('|').ToList();
                name = Globals.ActiveLanguage == Language.ENGLISH ? nameList.FirstOrDefault() : nameList.LastOrDefault();
            }


            return name;

        }

        /// <summary>
        /// For digital users, renew is offered only for a toggleable one-time item, the opposite
        /// case to IsShowCancel's digital rule.
        /// </summary>
        public bool IsShowRenew()
        {
            if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsDigitalUser)
            {
                if (IsToggalable && !IsRecurring)
                    return true;

                return false;
            }
            // The last clause lets a partly used allowance be renewed only when switching is
            // allowed: used 5 of 10 with IsSwitchAllowed false gives false, while used 10 of 10
            // passes whatever that flag is.
            return Status != Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.BundleStatus.INACTIVE &&
                      Status != Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.BundleStatus.PENDING_ACTIVE &&
                      !Name.Contains(Globals.FreedomToRoam) && !Name.Contains(Globals.FreedomToRoamAR)
                      && !Name.ToLower().Contains(Globals.MousbakHammer) && !Name.ToLower().Contains(Globals.MousbakArHammer)
                      && !Name.Contains(Globals.PassportHammer) && !Name.Contains(Globals.ArPassportHammer) && !IsLegacyRoaming
                      && !IsRecurring && !IsExpired && showRenewOrCancel != ShowRenewOrCancelEnum.BOTH && !IsRollOver
                      && CatalogItemId != Globals.CEO_PREPAID_DIGITAL_IDENTIFIER && Name != Globals.CEO_PREPAID_IDENTIFIER
                      && CatalogItemId != Globals.FreeMinCatalogID && CatalogItemId != Globals.FreeDataCatalogID
                      && CatalogItemId != Globals.SponsorshipBundleCatelogItemId
                      && (!(UsedAmount < MaxAmount) || IsSwitchAllowed);
            
        }

        /// <summary>
        /// Outside the digital branch, cancel needs a recurring, active, unexpired item with
        /// switching allowed, and excludes the passport names, legacy roaming, rollover and two
        /// catalog ids.
        /// </summary>
        public bool IsShowCancel()
        {
            if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsDigitalUser)
            {
                if (IsToggalable && IsRecurring)
                    return true;

                return false;
            }
            return Status != Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.BundleStatus.INACTIVE &&
                        Status != Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.BundleStatus.PENDING_ACTIVE &&
                        !Name.Contains(Globals.PassportHammer) && !Name.Contains(Globals.ArPassportHammer) &&
                        !IsLegacyRoaming && IsRecurring && IsActive && !IsExpired && !IsRollOver
                        && CatalogItemId != Globals.NATIONAL_DAY_PREPAID_DIGITAL_IDENTIFIER
                        && CatalogItemId != Globals.CEO_PREPAID_DIGITAL_IDENTIFIER &&
                        showRenewOrCancel != ShowRenewOrCancelEnum.BOTH && IsSwitchAllowed;
        }

        /// <summary>
        /// Does not consult the active user. Unlike IsShowCancel it lets INACTIVE items through,
        /// checks only PassportHammer and not its Ar variant, and requires showRenewOrCancel to be
        /// exactly CANCEL.
        /// </summary>
        public bool IsShowCancelForEnterpriseUsers()
        {
            return Status != Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.BundleStatus.PENDING_ACTIVE &&
                        !Name.Contains(Globals.PassportHammer) && 
                        !IsLegacyRoaming && IsRecurring && IsActive && !IsExpired && !IsRollOver
                        && CatalogItemId != Globals.NATIONAL_DAY_PREPAID_DIGITAL_IDENTIFIER
                        && CatalogItemId != Globals.CEO_PREPAID_DIGITAL_IDENTIFIER
                        && showRenewOrCancel == ShowRenewOrCancelEnum.CANCEL && IsSwitchAllowed;
        }

        /// <summary>
        /// The digital branch matches IsShowRenew's. The other branch only needs a non-recurring
        /// item whose status is not INACTIVE, so PENDING_ACTIVE still passes, and it excludes
        /// certain names and the two SHAHRY promo catalog ids.
        /// </summary>
        public bool IsShowToggleToAutoRenewal()
        {
            if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsDigitalUser)
            {
                if (IsToggalable && !IsRecurring)
                    return true;

                return false;
            }
            return Status != Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.BundleStatus.INACTIVE &&
                        !Name.Contains(Globals.PassportHammer) && !Name.Contains(Globals.ArPassportHammer) &&
                        !Name.Contains(Globals.FreedomToRoam) && !Name.Contains(Globals.ESimHammer) && !IsRecurring && CatalogItemId != Globals.SHAHRY15_PROMO_CATALOG_ID && CatalogItemId != Globals.SHAHRY30_PROMO_CATALOG_ID;
        }

        /// <summary>
        /// For non-digital users only recurrence and the two passport names matter; status, expiry
        /// and activity are not checked.
        /// </summary>
        public bool IsShowToggleToOneTime()
        {
            if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsDigitalUser)
            {
                if (IsToggalable && IsRecurring)
                    return true;

                return false;
            }
            return !Name.Contains(Globals.PassportHammer) && !Name.Contains(Globals.ArPassportHammer) && IsRecurring;
        }
    }
}
