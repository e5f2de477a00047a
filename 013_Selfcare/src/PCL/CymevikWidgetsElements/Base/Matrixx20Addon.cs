/*
 * Wraps one add-on offer as a bindable object and turns its service type, amounts, flags and
 * validity text into labels, units, image names and colours for the UI. Most display members are
 * computed on each read from Type, IsUnlimited, CatalogItemId and the active user on
 * UserManager.Instance. The language labels come from a LanguageManager taken from SimpleIoc when
 * the object is built. SelectedAddonType is the shared state behind IsRecurring and
 * PricePeriodDisplay: setting IsRecurring changes SelectedAddonType, which in turn assigns
 * PricePeriodDisplay.
 */
using GalaSoft.MvvmLight.Ioc;
using Newtonsoft.Json;
using Selfcare.BL;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.PCL;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.Resources;
using Selfcare.Utils;
using System;

namespace Selfcare.PCL.CymevikWidgetsElements.Base
{
    public class Matrixx20Addon : NotifiableObject
    {
        /// <summary>
        /// Set by the constructors only when SimpleIoc has a LanguageManager registered; the
        /// labels, the minute and SMS units and the currency symbol all read through it, so it must
        /// be registered before an instance is created.
        /// </summary>
        public LanguageManager _LanguageManager;
        private float _vatPriceValue;
        private double _priceAmountValue;
        public string CatalogItemId { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public ServiceType Type { get; set; }
        public double TotalAmountValue { get; set; }
        public double UnliAppCharge { get; set; }
        public bool IsUnlimited { get; set; }
        public ValidityPeriodType ValidityPeriodEnum { get; set; }
        public bool IsEndless { get; set; }
        public bool isVatIncluded { get; set; }
        public string DisplayValidityText { get; set; }
        public string OfferType { get; set; }
        public string OfferSubType { get; set; }
        /// <summary>
        /// Raises a change notification on every set, even when the value is unchanged.
        /// </summary>
        public double PriceAmountValue
        {
            get => _priceAmountValue;
            set
            {
                _priceAmountValue = value;
                OnPropertyChanged(nameof(PriceAmountValue));
            }
        }

        /// <summary>
        /// Filter the Type to 6 Enum Wrapper based to avoid huge Switch Cases in All platform
        /// </summary>

        public Matrixx20AddonTypeEnum FilterTypeEnum
        {
            // Collapses the many service types into the wrapper groups; a type not listed here,
            // such as UNLIMITED_NIGHT_DATA, comes out as Unknown.
            get
            {
                switch (Type)
                {
                    case ServiceType.DATA:
                    case ServiceType.ADDITIONAL_DATA:
                    case ServiceType.ENDLESS_DATA:
                        return Matrixx20AddonTypeEnum.Data;
                    case ServiceType.VOICENATIONAL:
                    case ServiceType.VOICEINTERNATIONAL:
                    case ServiceType.VOICEOFFNET:
                    case ServiceType.VOICE:
                    case ServiceType.ADDITIONAL_VOICE:
                    case ServiceType.VOICE_AND_SMS:
                    case ServiceType.ENDLESS_VOICE:
                    case ServiceType.SAWALIFVOICE:
                    case ServiceType.internationalVoice:
                    case ServiceType.localVoice:
                    case ServiceType.Mousbak:
                        return Matrixx20AddonTypeEnum.Voice;
                    case ServiceType.PASSPORT:
                    case ServiceType.ROAMINGMINUTES:
                    case ServiceType.WORLDROAMINGMINUTES:
                        return Matrixx20AddonTypeEnum.Passport;
                    case ServiceType.SMS:
                        return Matrixx20AddonTypeEnum.SMS;
                    case ServiceType.ENDLESS_SOCIAL:
                    case ServiceType.ENDLESS_MUSIC:
                    case ServiceType.ENDLESS_VIDEO:
                    case ServiceType.DIGITAL:
                    case ServiceType.ENDLESS_GAMING:
                    case ServiceType.ENDLESS_WHATSAPP:
                        return Matrixx20AddonTypeEnum.Digital;
                    default:
                        return Matrixx20AddonTypeEnum.Unknown;
                }
            }
        }

        public string OneTimeSubscriptionText
        {
            get
            {
                // Shown when switching is not allowed, except for digital B2B prepaid users. For
                // example, a PASSPORT add-on for an ordinary user gets the label, but the same
                // add-on for a digital B2B prepaid user gets an empty string.
                if (!IsSwitchAllow && !UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid)
                {
                    return _LanguageManager.Language.Label.OneTimeSubscription;
                }
                return string.Empty;
            }
        }
        public string OneTimeText
        {
            get
            {
                // The catalog-item check runs first, so that item shows Nonstop even when it is
                // not recurring.
                if (CatalogItemId == Globals.CEO_PREPAID_DIGITAL_IDENTIFIER)
                    return _LanguageManager.Language.BtnLabel.Nonstop;
                if (!IsRecurring)
                    return _LanguageManager.Language.BtnLabel.OneTime;

                return string.Empty;
            }
        }

        /// <summary>
        /// False for the roaming-minute and passport types and for digital B2B or LTE digital
        /// prepaid users, whatever the type. It reads UserManager.Instance.ActiveUser on each call,
        /// so an active user must be set.
        /// </summary>
        public bool IsSwitchAllow => (Type != ServiceType.ROAMINGMINUTES && Type != ServiceType.WORLDROAMINGMINUTES && Type != ServiceType.PASSPORT && !(UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid) && !(UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid));
        public string TotalAmountValueDisplay
        {
            get
            {
                // For every type the text is empty when IsUnlimited is set or TotalAmountValue is
                // zero or negative. Otherwise it is the number from GetRoundedValue followed by
                // the unit from GetUnit. For example, an SMS add-on with 50 gives "50" plus the
                // SMS unit label.
                switch (Type)
                {
                    case ServiceType.DATA:
                    case ServiceType.ENDLESS_SOCIAL:
                    case ServiceType.ENDLESS_MUSIC:
                    case ServiceType.ENDLESS_VIDEO:
                    case ServiceType.DIGITAL:
                    case ServiceType.ENDLESS_GAMING:
                    case ServiceType.UNLIMITED_NIGHT_DATA:

                        return (IsUnlimited || TotalAmountValue <= 0) ? string.Empty : GetRoundedValue(TotalAmountValue) + GetUnit(TotalAmountValue);
                    default:
                        return (IsUnlimited || TotalAmountValue <= 0) ? string.Empty : GetRoundedValue(TotalAmountValue) + GetUnit(TotalAmountValue);
                }
            }
        }

        public string GetRoundedValue(double value)
        {
            // The data-like types pass the value to ToReadableDataGrantValue with 2 as its second
            // argument. Every other type uses double.ToString, which formats with the current
            // culture.
            switch (Type)
            {
                case ServiceType.DATA:
                case ServiceType.ENDLESS_SOCIAL:
                case ServiceType.ENDLESS_MUSIC:
                case ServiceType.ENDLESS_VIDEO:
                case ServiceType.DIGITAL:
                case ServiceType.ENDLESS_GAMING:
                case ServiceType.UNLIMITED_NIGHT_DATA:
                case ServiceType.ENDLESS_WHATSAPP:

                    return GeneralUtils.ToReadableDataGrantValue(value.ToString(), 2).ToString();
                default:
                    return value.ToString();
            }
        }

        public string GetUnit(double value)
        {
            // The type lists must stay aligned with GetRoundedValue, so that a scaled number is
            // paired with its data unit. Types not listed here, such as PASSPORT, get no unit.
            switch (Type)
            {
                case ServiceType.DATA:
                case ServiceType.ENDLESS_SOCIAL:
                case ServiceType.ENDLESS_MUSIC:
                case ServiceType.ENDLESS_VIDEO:
                case ServiceType.DIGITAL:
                case ServiceType.ENDLESS_GAMING:
                case ServiceType.UNLIMITED_NIGHT_DATA:
                case ServiceType.ENDLESS_WHATSAPP:
                    // ENDLESS_WHATSAPP gets a data unit here and is also listed in GetRoundedValue,
                    // so its number is scaled there to match.
                    return GeneralUtils.ToReadableDataGrantUnit(value.ToString()).ToUpper();
                case ServiceType.VOICENATIONAL:
                case ServiceType.VOICEINTERNATIONAL:
                case ServiceType.VOICE:
                case ServiceType.internationalVoice:
                case ServiceType.localVoice:
                    // The voice types listed here share one minute unit. Other voice types, such
                    // as ENDLESS_VOICE, fall to the default and get no unit.
                    return _LanguageManager.Language.Unit.Min;
                case ServiceType.SMS:
                    return _LanguageManager.Language.Unit.SMS;
                default:
                    return string.Empty;
            }
        }

        public string ImageName
        {
            get
            {
                switch (Type)
                {
                    case ServiceType.DATA:
                        // This catalog item always uses the WhatsApp data image, whatever
                        // IsUnlimited holds.
                        if (CatalogItemId == Globals.CEO_PREPAID_DIGITAL_IDENTIFIER)
                            return PclImages.Addons.UnlimitedWhatsAppData;
                        if (IsUnlimited == false)
                            return PclImages.Addons.Data;
                        else
                            return PclImages.Addons.UnlimitedData;
                    case ServiceType.SMS:
                        if (IsUnlimited == false)
                            return PclImages.Addons.SMS;
                        else
                            return PclImages.Addons.UnlimitedSMS;
                    case ServiceType.VOICENATIONAL:
                    case ServiceType.VOICEINTERNATIONAL:
                    case ServiceType.VOICE:
                    case ServiceType.internationalVoice:
                    case ServiceType.localVoice:
                        return PclImages.Addons.Voice;

                    case ServiceType.ENDLESS_VIDEO:
                        return PclImages.Addons.UnlimitedVideo;
                    case ServiceType.ENDLESS_MUSIC:
                        return PclImages.Addons.UnlimitedMusic;
                    case ServiceType.ENDLESS_VOICE:
                        return PclImages.Addons.UnlimitedVoice;
                    case ServiceType.ENDLESS_SOCIAL:
                        if (IsUnlimited == false)
                            return PclImages.Addons.Data;
                        else
                            return PclImages.Addons.UnlimitedData;
                    case ServiceType.DIGITAL:
                        return PclImages.Addons.UnlimitedSocial;
                    case ServiceType.SAWALIFVOICE:
                        return PclImages.Addons.SawalifAddon;
                    case ServiceType.Mousbak:
                        return PclImages.Addons.MousbakAddon;
                    case ServiceType.PASSPORT:
                        switch (Type)
                        {
                            case ServiceType.PASSPORT:
                                return PclImages.Addons.Roaming;
                            default:
                                return string.Empty;
                        }
                    case ServiceType.ENDLESS_GAMING:
                        return PclImages.Addons.UnlimitedGaming;
                    case ServiceType.UNLIMITED_NIGHT_DATA:
                        return PclImages.Addons.UnlimitedNightData;
                    case ServiceType.ENDLESS_WHATSAPP:
                        return PclImages.Addons.UnlimitedWhatsAppData;
                    case ServiceType.ENDLESS_DATA:
                        return PclImages.Addons.UnlimitedData;
                    default:
                        // For unlisted types an image is returned only when the add-on is
                        // unlimited; otherwise the name is empty.
                        return this.IsUnlimited == false ? string.Empty : PclImages.Addons.UnlimitedAddon;
                }
            }
        }

        public string RechargeImageName
        {
            get
            {
                // Only these three types have their own recharge image; every other type gets the
                // warning image.
                switch (Type)
                {
                    case ServiceType.ENDLESS_DATA:
                        return PclImages.Recharge.RechargeMoreDataSmall;
                    case ServiceType.ENDLESS_VOICE:
                        return PclImages.Recharge.RechargeMoreCreditSmall;
                    case ServiceType.VOICEINTERNATIONAL:
                        return PclImages.Recharge.RechargeMoreInternationalSmall;
                }

                return PclImages.Recharge.RechargeWarning;
            }
        }
        public string RechargeFont
        {
            get
            {
                switch (Type)
                {
                    case ServiceType.ENDLESS_DATA:
                        return "3";
                    case ServiceType.ENDLESS_VOICE:
                        return "3";
                    case ServiceType.VOICEINTERNATIONAL:
                        return "3";
                }

                return "3";
            }
        }
        public string RechargeTextColor
        {
            get
            {
                // Returns #RRGGBB strings. The data type gets its own colour, the two voice types
                // share another, and all remaining types fall back to the default.
                switch (Type)
                {
                    case ServiceType.ENDLESS_DATA:
                        return "#2ECDF3";
                    case ServiceType.ENDLESS_VOICE:
                        return "#2CD5C4";
                    case ServiceType.VOICEINTERNATIONAL:
                        return "#2CD5C4";
                }

                return "#ED1C24";
            }
        }
        public string ValidityPeriodDisplay
        {
            get
            {
                // Splits a bilingual "first|second" text. For "A|B", Arabic takes the substring
                // from the bar, "|B", and strips the bar to give "B", while any other language
                // takes "A".
                if (!String.IsNullOrEmpty(DisplayValidityText) && DisplayValidityText.Contains("|"))
                {
                    if (Globals.ActiveLanguage == Selfcare.BL.Enum.Language.ARABIC)
                    {
                        // The result is written back into DisplayValidityText. After the first
                        // read the bar is gone, so later reads return the same half even if the
                        // active language changes.
                        DisplayValidityText = DisplayValidityText.Substring(DisplayValidityText.IndexOf("|", System.StringComparison.Ordinal)).Replace("|", "");
                    }
                    else
                    {
                        DisplayValidityText = DisplayValidityText.Substring(0, DisplayValidityText.IndexOf("|", System.StringComparison.Ordinal));
                    }
                }
                return DisplayValidityText;
            }
        }
        public string Description
        {
            // Turns literal backslash-n sequences from the source text into real line breaks. Null
            // or empty gives an empty string.
            get => string.IsNullOrEmpty(_description) ? string.Empty : _description.Replace("\\n", "\n");
            set => _description = value;
        }

        private string _description;
        public string PriceCurrencyDisplay => _LanguageManager.Language.Unit.OmrSymbol;
        public string PriceValueDisplay => PriceAmountValue.ToString(PclConstants.NUMBER_FORMAT_ONE_DECIMAL);
        public string OldPriceValueDisplay => UnliAppCharge.ToString(PclConstants.NUMBER_FORMAT_ONE_DECIMAL);


        private string _pricePeriodDisplay;

        public string PricePeriodDisplay
        {
            // An explicitly stored value wins. While it is null, the text is recomputed from
            // SelectedAddonType on each read.
            get => _pricePeriodDisplay ?? (SelectedAddonType == OnboardingAddonTypeEnum.Recurring ? ValidityPeriodDisplay : string.Empty);
            set
            {
                _pricePeriodDisplay = value;
                OnPropertyChanged(nameof(PricePeriodDisplay));
            }
        }

        private OnboardingAddonTypeEnum _selectedAddonType;

        public OnboardingAddonTypeEnum SelectedAddonType
        {
            get => _selectedAddonType;
            set
            {
                if (_selectedAddonType != value)
                {
                    _selectedAddonType = value;
                    // Stores ValidityPeriodDisplay as it is at the moment the type changes. A
                    // later change to DisplayValidityText shows up only while this stored value is
                    // null, for example when no validity text was set yet.
                    PricePeriodDisplay = SelectedAddonType == OnboardingAddonTypeEnum.Recurring ? ValidityPeriodDisplay : string.Empty;

                    OnPropertyChanged(nameof(SelectedAddonType));
                }
            }
        }

        public Matrixx20Addon()
        {
            // Without a registered LanguageManager the field stays null, and members that read
            // labels through it cannot be used.
            if (SimpleIoc.Default.IsRegistered<LanguageManager>())
                _LanguageManager = SimpleIoc.Default.GetInstance<LanguageManager>();
        }

        public Matrixx20Addon(string _id, string _name, double _price, ServiceType _type, string _catalogItemId, bool _isUnlimited, bool isToggleable, bool isRecurring = false)
        {
            if (SimpleIoc.Default.IsRegistered<LanguageManager>())
                _LanguageManager = SimpleIoc.Default.GetInstance<LanguageManager>();
            Name = _name;
            PriceAmountValue = _price;
            Type = _type;
            Id = _id;
            CatalogItemId = _catalogItemId;
            IsUnlimited = _isUnlimited;
            VatPriceValue = VatPriceValue;
            TotalCheckoutPriceValue = TotalCheckoutPriceValue;
            isVatIncluded = isVatIncluded;
            IsToggleable = isToggleable;
            // Set last so that Type and the other fields are in place when SelectedAddonType
            // changes and PricePeriodDisplay is derived. If the requested type equals the field's
            // default value, the SelectedAddonType setter does nothing and PricePeriodDisplay
            // stays unset.
            IsRecurring = isRecurring;
        }

        public bool IsRecurring
        {
            // Derived from SelectedAddonType, not from the stored flag, so setting
            // SelectedAddonType directly also changes what this returns.
            get => SelectedAddonType == OnboardingAddonTypeEnum.Recurring;
            set
            {
                _isRecurring = value;
                if (_isRecurring)
                {
                    // Routing through the SelectedAddonType setter keeps PricePeriodDisplay and
                    // its notification in step with the flag.
                    SelectedAddonType = OnboardingAddonTypeEnum.Recurring;
                }
                else
                {
                    SelectedAddonType = OnboardingAddonTypeEnum.OneTime;
                }
            }
        }
        private bool _isRecurring;

        public float VatPriceValue
        {
            get => _vatPriceValue;
            set { _vatPriceValue = value; OnPropertyChanged("VatAmountValue"); }
        }

        private float _totalCheckoutPriceValue;
        public float TotalCheckoutPriceValue
        {
            get => _totalCheckoutPriceValue;
            set
            {
                _totalCheckoutPriceValue = value;
                OnPropertyChanged(nameof(TotalCheckoutPriceValue));
            }
        }

        private bool _isToggleable;

        public bool IsToggleable
        {
            get => _isToggleable;
            set
            {
                // Assigned only on change, and no change notification is raised.
                if (_isToggleable != value)
                {
                    _isToggleable = value;
                }
            }
        }

        private bool _isSelected;

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // Notifies only when the value actually changes, so repeated sets with the same
                // value cause no UI updates.
                if (_isSelected != value)
                {
                    _isSelected = value;
                    OnPropertyChanged(nameof(IsSelected));
                }
            }
        }
        public bool IsToHideProgressBar
        {
            get
            {
                // The progress bar is hidden only for these three types.
                switch (Type)
                {
                    case ServiceType.SAWALIFVOICE:
                    case ServiceType.UNLIMITED_NIGHT_DATA:
                    case ServiceType.Mousbak:
                        return true;
                    default:
                        return false;
                }
            }
        }
    }
}
