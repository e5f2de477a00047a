/*
 * View model for an add-on the user already holds. Its constructors record the remaining and total
 * amounts, expiry, recurrence, status and flags. The getters then recompute display values on each
 * read: used amount, remaining text, ratio, labels and color. They also decide which actions to
 * offer. Action visibility reads the active user from UserManager. Digital prepaid and digital
 * users are decided by IsToggleable and IsRecurring alone. Everyone else goes through chains of
 * status, name and catalog-id checks. CreatePopupMenuOptions reads the cancel decision only when
 * it is called, so its list must be rebuilt after the state changes.
 */
using System;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Helpers;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.PCL.CymevikWidgetsElements.Base
{
    public class Matrixx20SubscribedAddon : Matrixx20Addon
    {
        public double RemainingAmountValue { get; set; }
        public string ExpiryDate { get; set; }
        public long ExpiryDateLong { get; set; }
        public BundleStatus Status { get; set; }
        public bool IsExpired { get; set; }
        public ShowRenewOrCancelEnum ShowRenewOrCancel { get; set; }

        /// <summary>
        /// Backing field for IsAutoRenewable. Its setter also recomputes PricePeriodDisplay.
        /// </summary>
        private bool _isAutoRenewable;
        private bool _isAutoRenewalActive;

        public string CatalogItemId { get; set; }
        public long MainBalanceTemplateId { get; set; }

        public bool IsBonusAddon { get; set; }

        public string ResourceId { get; set; }

        public bool HidePrice { get; set; }

        public System.Collections.Generic.List<OoPopupMenuOption> PopupMenuOptions {
            get;
            set;
        }

        /// <summary>
        /// Reuses the existing list when there is one and clears it, so the menu matches the
        /// current cancel-button decision. Nothing refreshes it automatically after a later state
        /// change.
        /// </summary>
        public void CreatePopupMenuOptions()
        {
            if (PopupMenuOptions == null)
            {
                PopupMenuOptions = new System.Collections.Generic.List<OoPopupMenuOption>();
            }
            PopupMenuOptions.Clear();

            if (IsToShowCancelButton)
            {
                // Stop auto-renewal is the only option this method adds.
                PopupMenuOptions.Add(new OoPopupMenuOption { Name = _LanguageManager.Language.BtnLabel.StopAutoRenewal });
            }
        }

        public double UsedAmountValue
        {
            get
            {
                // Used is total minus remaining only when there is a positive total; otherwise it
                // is 0. With a total of 10 and 3.5 remaining, this gives 6.5. If remaining is
                // larger than total, the result is negative.
                if (TotalAmountValue > 0)
                {
                    return TotalAmountValue - RemainingAmountValue;
                }

                return 0;
            }
        }

        public string RemainingAmountValueDisplay
        {
            get
            {
                // Empty when nothing remains, when the add-on is unlimited or when the progress
                // bar is hidden. Otherwise the base helpers round the amount and append its unit.
                if (RemainingAmountValue > 0 && !IsUnlimited && !IsToHideProgressBar) 
                {
                    return GetRoundedValue(RemainingAmountValue) + GetUnit(RemainingAmountValue);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// A ratio from 0 to 1, not a percentage: 2.5 remaining of 10 gives 0.25. Unlimited add-ons
        /// report 1. A total of zero with double division gives infinity, or NaN when remaining is
        /// also zero.
        /// </summary>
        public double PercentageOfRemainingData
        {
            get
            {
                if (!IsUnlimited)
                {
                    return RemainingAmountValue / TotalAmountValue;
                }
                return 1;
            }
        }

        public string StateUsedDataText
        {
            get
            {
                // Checks run in order. The catalog-id match wins over everything, then a hidden
                // progress bar, then endless types, then the remaining-or-used test, and last the
                // night-data case.
                if (CatalogItemId == Globals.CEO_PREPAID_DIGITAL_IDENTIFIER)
                {
                    return _LanguageManager.Language.Label.Whatsapp;
                }
                if (IsToHideProgressBar)
                {
                    return string.Empty;
                }

                if (IsEndless)
                {
                    // Endless voice and data show no label. Any endless type not named here falls
                    // through to the Streaming label.
                    if (Type == ServiceType.ENDLESS_VOICE || Type == ServiceType.ENDLESS_DATA)
                    {
                        return string.Empty;
                    }
                    else if (Type == ServiceType.ENDLESS_WHATSAPP)
                    {
                        return _LanguageManager.Language.Label.Whatsapp;
                    }
                    else if (Type == ServiceType.ENDLESS_GAMING)
                    {
                        return _LanguageManager.Language.Label.Gaming;
                    }
                    else
                    {
                        return _LanguageManager.Language.Label.Streaming;
                    }
                }

                // With a positive total, the label is Remaining while any amount is left and
                // TotalUsed once it reaches zero. Without a total, every type except unlimited
                // night data gets TotalUsed.
                if (TotalAmountValue > 0)
                {
                    if (RemainingAmountValue > 0)
                    {
                        return _LanguageManager.Language.Label.Remaining;
                    }
                    return _LanguageManager.Language.Label.TotalUsed;
                }

                if (Type == ServiceType.UNLIMITED_NIGHT_DATA)
                {
                    return string.Empty;
                }

                return _LanguageManager.Language.Label.TotalUsed;
            }
        }

        public string ExpiresTextDisplay
        {
            get
            {
                // The time comes from ExpiryDateLong. When it is not empty, it gets the comma and
                // new-line constants in front, so it sits under ExpiryDate. The joined text fills
                // the {0} slot of the chosen localized format.
                var time = DateUtils.GetTimeFromDate(ExpiryDateLong);

                time = time == string.Empty ? time : PclConstants.COMMA + PclConstants.NEW_LINE + time;

                // Bonus add-ons always get ExpiresInDate, whatever their recurrence. Non-bonus
                // add-ons get RenewsInDate when recurring. Every expired add-on gets
                // ExpiredInDate.
                if (!IsExpired)
                {
                    if (!IsBonusAddon)
                    {
                        if (!IsRecurring)
                        {
                            return string.Format(_LanguageManager.Language.Label.ExpiresInDate, ExpiryDate + time);
                        }
                        else
                        {
                            // renews in {0}
                            return string.Format(_LanguageManager.Language.Label.RenewsInDate, ExpiryDate + time);
                        }
                    }
                    else
                    {
                        // Bonus addons should not have these labels
                        return string.Format(_LanguageManager.Language.Label.ExpiresInDate, ExpiryDate + time);
                    }
                }

                return string.Format(_LanguageManager.Language.Label.ExpiredInDate, ExpiryDate + time);

            }
        }

        public bool IsActive
        {
            get
            {
                // Names starting with "Passport" whose expiry timestamp is already past count as
                // inactive even when Status says ACTIVE. Every other add-on follows Status. Name
                // must be non-null here.
                if (Name.StartsWith("Passport") && ExpiryDateLong < DateUtils.GetUnixTimestamp(DateTime.Now))
                {
                    return false;
                }
                return Status.Equals(BundleStatus.ACTIVE);
            }
        }

        public string HexColor
        {
            get
            {
                // Data-like types switch to a separate color only for the CEO prepaid digital
                // catalog id. Types not listed get the default value.
                switch (Type)
                {
                    case ServiceType.DATA:
                    case ServiceType.ADDITIONAL_DATA:
                    case ServiceType.ENDLESS_DATA:
                    case ServiceType.PASSPORT:
                    case ServiceType.ROAMINGMINUTES:
                        if (CatalogItemId == Globals.CEO_PREPAID_DIGITAL_IDENTIFIER)
                        {
                            return "#99CC00";
                        }
                        return "#65C4DB";
                    case ServiceType.SMS:
                        return "#707070";
                    case ServiceType.VOICENATIONAL:
                    case ServiceType.VOICE:
                    case ServiceType.ADDITIONAL_VOICE:
                    case ServiceType.ENDLESS_VOICE:
                    case ServiceType.VOICEONNET:
                    case ServiceType.SAWALIFVOICE:
                    case ServiceType.Mousbak:
                        return "#EA9600";
                    case ServiceType.ENDLESS_SOCIAL:
                    case ServiceType.ENDLESS_MUSIC:
                    case ServiceType.ENDLESS_VIDEO:
                    case ServiceType.DIGITAL:
                    case ServiceType.ENDLESS_GAMING:
                    case ServiceType.ENDLESS_WHATSAPP:
                        return "#25D366";
                    case ServiceType.UNLIMITED_NIGHT_DATA:
                        return "#FFFFFF";
                    default:
                        return "#F2F2F2";
                }
            }
        }

        public bool IsAutoRenewable
        {
            get
            {
                return _isAutoRenewable;
            }
            set
            {
                // Runs only on an actual change. PricePeriodDisplay follows SelectedAddonType, not
                // the new value: it is the Mo unit for Recurring and empty for any other type.
                if (_isAutoRenewable != value)
                {
                    _isAutoRenewable = value;
                    PricePeriodDisplay = SelectedAddonType == OnboardingAddonTypeEnum.Recurring ? _LanguageManager.Language.Unit.Mo : string.Empty;
                    OnPropertyChanged(nameof(IsAutoRenewable));
                }
            }
        }

        public bool HasActions
        {
            get
            {
                //Modification needed to show Toggle toAutoRenewal for E&ME Digital subscribers only-

                if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || UserManager.Instance.ActiveUser.IsDigitalUser)
                    return IsToggleable;

                // Outside the digital paths, an add-on has actions if any one of renew, cancel or
                // the auto-renewable section would show.
                return IsToShowRenewButton || IsToShowCancelButton || IsToShowAutoRenewableSection;
            }
        }


        public bool IsToShowAutoRenewableSection
        {
            get
            {
                // Modification done To show AutoRenewable section - toggleable items for MeDigital TAGS 
                if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || UserManager.Instance.ActiveUser.IsDigitalUser)
                    return IsToggleable;

                // For other users, the section needs a POSTPAID_DIGITAL selected number. It also
                // needs an add-on that is not inactive, not the CEO prepaid digital catalog item,
                // and whose name does not contain the passport, eSIM or freedom-to-roam constants.
                return  UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL && !Name.Contains(Globals.PassportHammer) && !Name.Contains(Globals.ArPassportHammer)
                        && Status != BundleStatus.INACTIVE && CatalogItemId != Globals.CEO_PREPAID_DIGITAL_IDENTIFIER && !Name.Contains(Globals.ESimHammer)
                        && !Name.Contains(Globals.FreedomToRoam) && !Name.Contains(Globals.FreedomToRoamAR);
            }
        }

        public bool IsToShowRenewButton
        {
            get
            {
                //Modification needed to show Toggle toAutoRenewal for E&ME Digital subscribers only-

                if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || UserManager.Instance.ActiveUser.IsDigitalUser)
                    return IsToggleable && !IsRecurring;

                // The Sawalif and Mousbak constants are matched against a lowercased name, while
                // the other name checks keep the original case. The usage clause shows renew only
                // when the bundle is used up or switching is allowed. For example, total 10 and 0
                // remaining gives used 10, which passes; 4 remaining gives used 6, which needs
                // IsSwitchAllow. CatalogItemId must be non-null by the final Equals call.
                return Status != BundleStatus.INACTIVE  && !Name.Contains(Globals.ESimHammer) 
                    && !Name.Contains(Globals.FreedomToRoam) && !Name.Contains(Globals.FreedomToRoamAR) 
                    && !Name.ToLower().Contains(Globals.SawalifHammer) && !Name.ToLower().Contains(Globals.Ar_SawalifArHammer)
                    && !Name.ToLower().Contains(Globals.SawalifArHammer) && !Name.ToLower().Contains(Globals.MousbakHammer) 
                    && !Name.ToLower().Contains(Globals.MousbakArHammer) && !Name.Contains(Globals.PassportHammer) 
                    && !Name.Contains(Globals.ArPassportHammer) && !IsLegacyRoaming && !IsRecurring 
                    && !IsExpired && ShowRenewOrCancel != ShowRenewOrCancelEnum.BOTH && !IsRollOver
                    && (!(UsedAmountValue < TotalAmountValue) || IsSwitchAllow) && CatalogItemId != Globals.CEO_PREPAID_DIGITAL_IDENTIFIER
                    && !CatalogItemId.Equals(Globals.SponsorshipBundleCatelogItemId);
            }
        }

        public bool IsToShowCancelButton
        {
            get
            {

                //Modification needed to show Toggle toAutoRenewal for E&ME Digital subscribers only-
                if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || UserManager.Instance.ActiveUser.IsDigitalUser)
                    return IsToggleable && IsRecurring;




                // On both paths, renew requires a non-recurring add-on and cancel requires a
                // recurring one, so the two never show together. Cancel also requires IsActive,
                // which includes the expired-passport check.
                return Status != BundleStatus.INACTIVE && !Name.Contains(Globals.PassportHammer) && !Name.Contains(Globals.ArPassportHammer)
                    && !IsLegacyRoaming && IsRecurring && IsActive && !IsExpired
                    && !IsRollOver && CatalogItemId != Globals.NATIONAL_DAY_PREPAID_DIGITAL_IDENTIFIER
                    && ShowRenewOrCancel != ShowRenewOrCancelEnum.BOTH && IsSwitchAllow;
            }
        }

        /// <summary>
        /// Unlike IsAutoRenewable, this raises a notification on every set, even when the value is
        /// unchanged. The constructor seeds it from the recurrence flag.
        /// </summary>
        public bool IsAutoRenewalActive
        {
            get { return _isAutoRenewalActive; }
            set
            {
                _isAutoRenewalActive = value;
                OnPropertyChanged(nameof(IsAutoRenewalActive));
            }
        }


        /// <summary>
        /// This and IsShowToggleToOneTime are always opposite, and both follow IsRecurring.
        /// </summary>
        public bool IsShowToggleToAutoRenewal
        {
            get
            {
                return !IsRecurring;
            }
        }

        public bool IsShowToggleToOneTime
        {
            get
            {
                return IsRecurring;
            }
        }

        public bool IsRollOver
        {
            get
            {
                // The match ignores case through ToLower, and a null name gives false.
                return Name != null && Name.ToLower().Contains("rollover");
            }
        }

        public bool IsRoaming
        {
            get
            {
                return Type == ServiceType.PASSPORT || Type == ServiceType.WORLDROAMINGMINUTES || Type == ServiceType.ROAMINGMINUTES;
            }
        }

        public bool IsLegacyRoaming
        {
            get
            {
                // Only roaming types count, and only while the selected number is legacy prepaid
                // or legacy postpaid. When true, this hides both renew and cancel.
                return IsRoaming && (UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyPrepaid || UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyPostPaid);
            }
        }

        /// <summary>
        /// The shared fields go to the base constructor with a trailing false. The subscription
        /// fields are then set here, ResourceId copies the id, and IsAutoRenewalActive starts equal
        /// to the recurrence flag.
        /// </summary>
        public Matrixx20SubscribedAddon(string id, double _remainingAmountValue, string _expiryDate, string _name, double _totalAmountValue, bool _isRecurring, ServiceType _type, BundleStatus status, bool isExpired, ShowRenewOrCancelEnum showRenewOrCancel, string catalogItemId, bool _isUnlimited, double price = 0, bool _isBonusAddon = false, long mainBalanceTemplateId = 0, bool _isToggleable = false)
        : base(id, _name, price, _type, catalogItemId, _isUnlimited, _isToggleable, false)
        {
            RemainingAmountValue = _remainingAmountValue;
            ExpiryDate = _expiryDate;
            TotalAmountValue = _totalAmountValue;
            IsRecurring = _isRecurring;
            Status = status;
            IsExpired = isExpired;
            ShowRenewOrCancel = showRenewOrCancel;
            CatalogItemId = catalogItemId;
            IsAutoRenewalActive = _isRecurring;
            IsBonusAddon = _isBonusAddon;
            MainBalanceTemplateId = mainBalanceTemplateId;
            ResourceId = id;
            IsToggleable = _isToggleable;
        }

        /// <summary>
        /// The form the data converter calls, by name; the threshold is the bundle's price.
        /// </summary>
        public Matrixx20SubscribedAddon(string id, double remainingAmount, string expiryDate, string name, double totalAmount, bool isRecurring, ServiceType serviceType, BundleStatus status, bool isExpired, ShowRenewOrCancelEnum showRenewOrCancelButton, string productId, bool isUnlimited, double threshold)
            : this(id, remainingAmount, expiryDate, name, totalAmount, isRecurring, serviceType, status, isExpired, showRenewOrCancelButton, productId, isUnlimited, price: threshold)
        {
        }
    }
}
