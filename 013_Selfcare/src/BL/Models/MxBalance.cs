/*
 * Maps one balance entry from JSON and derives display values from its amount strings, unit, class
 * name and name. Json.NET also fills the private members because they carry JsonProperty, and
 * absent keys leave numbers at 0 and strings null. MaxAmount, UsedAmount and RemainingAmount build
 * on each other. CurrencyAmount reads the active user's selected number, so a user must be signed
 * in when it is read.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Selfcare.Utils;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;


namespace Selfcare.BL.Models
{
    public class MxBalance
    {

        public enum Type
        {
            VOICE,
            DATA,
            UNKNOWN
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        int resourceId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string amount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string reservedAmount { get; set; }

        [JsonProperty(PropertyName = "creditLimit", NullValueHandling = NullValueHandling.Ignore)]
        public string CreditLimit { get; set; }

        [JsonProperty(PropertyName = "thresholdLimit", NullValueHandling = NullValueHandling.Ignore)]
        public string ThresholdLimit { get; set; }

        [JsonProperty(PropertyName = "availableAmount", NullValueHandling = NullValueHandling.Ignore)]
        public string AvailableAmount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        int templateId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string name { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        int classId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string className { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        int category { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string aggregateGroupId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string aggregateResourceId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        long startTime { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        long endTime { get; set; }

        [JsonProperty(PropertyName = "quantityUnit", NullValueHandling = NullValueHandling.Ignore)]
        public string QuantityUnit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string deviceId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        string deviceExternalId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        bool prepaid { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        bool aggregate { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        bool _virtual { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        bool periodic { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string rollOverAmount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string dataRolloverContent { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string bundleDisplayName { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string iconType { get; set; }

        public int Id => resourceId;

        public int TemplateId => templateId;

        public int ClassId => classId;

        public int Category => category;

        #region getters
        /// <summary>
        /// Returns an empty string instead of null, so the Contains checks here and in MxBundle
        /// still work on a balance without a class name.
        /// </summary>
        public string ClassName => className ?? "";

        /// <summary>
        /// Any one match makes the balance unlimited: "infinity" or the
        /// MatrixxPassportRoamingAddonsStringHammer marker in one of the three limit strings, an
        /// icon type containing UNLIMITED, a threshold of exactly "99999.0", or a lower-cased name
        /// containing the endless or unlimited marker. These comparisons are exact, so "Infinity"
        /// does not match.
        /// </summary>
        public bool IsUnlimited
        {
            get
            {
                // This check runs first, so a voice unit or a voice or roaming add-on class always
                // wins. For example, QuantityUnit "voice" with AvailableAmount "infinity" gives
                // false.
                if (ItemType == Type.VOICE || ClassName.Contains("Voice") || ClassName.Contains(Globals.AddonClassNameType.ADDON_DATA_ROAMING))
                    return false;
                // A balance with no name is treated as having an empty name in the name checks.
                return AvailableAmount == "infinity" ||
                        ThresholdLimit == "infinity" ||
                        CreditLimit == "infinity" ||
                        AvailableAmount == Globals.MatrixxPassportRoamingAddonsStringHammer ||
                        ThresholdLimit == Globals.MatrixxPassportRoamingAddonsStringHammer ||
                        CreditLimit == Globals.MatrixxPassportRoamingAddonsStringHammer ||
                        (!(string.IsNullOrEmpty(iconType)) && iconType.ToLower().Contains(Globals.UNLIMITED) ||
                        ThresholdLimit == "99999.0" ||
                        (name ?? "").ToLower().Contains(Globals.EndlessHammer.ToLower())) ||
                        (name ?? "").ToLower().Contains(Globals.UNLIMITED.ToLower());
            }
        }

        public bool IsExpired
        {
            get
            {
                // Names holding a Sawalif or Mousbak marker stay unexpired until endTime passes.
                // Only the Mousbak checks lower-case the name.
                if (((name ?? "").Contains(Globals.SawalifHammer) || (name ?? "").Contains(Globals.SawalifArHammer) || (name ?? "").Contains(Globals.Ar_SawalifArHammer)
                    || (name ?? "").ToLower().Contains(Globals.MousbakHammer) || (name ?? "").ToLower().Contains(Globals.MousbakArHammer)) && !DateUtils.HasDatetimePassed(endTime))
                    return false;
                // Otherwise the balance counts as expired when its class is outside the three
                // listed add-on classes and MaxAmount and UsedAmount are both zero, for example
                // ThresholdLimit "0" with AvailableAmount "0".
                return !ClassName.Contains(Globals.AddonClassNameType.ADDON_DATA_APPLICATION)
                       && !ClassName.Contains(Globals.AddonClassNameType.ADDON_DATA_WHATSAPP)
                       && !ClassName.Contains(Globals.AddonClassNameType.ADDON_DATA_ROAMING)
                       && GeneralUtils.IsZero(UsedAmount)
                       && GeneralUtils.IsZero(MaxAmount);
            }
        }

        public double Amount
        {
            get
            {
                // TryParse leaves 0 on failure, so a null or non-numeric AvailableAmount reads as
                // 0. The invariant culture keeps "12.5" at 12.5 whatever the device locale.
                Double.TryParse(AvailableAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out double amount);
                return amount;
            }
        }

        public double CurrencyAmount
        {
            get
            {
                Double.TryParse(amount, NumberStyles.Any, CultureInfo.InvariantCulture, out double tmpAmount);
                // Parses the private amount, not AvailableAmount, and flips its sign unless the
                // number is POSTPAID_DIGITAL. For example, "-25" gives 25 for other types and -25
                // for POSTPAID_DIGITAL.
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                    return tmpAmount;
                return tmpAmount * -1;
            }
        }

        /// <summary>
        /// Always equals the parsed AvailableAmount, up to rounding: threshold 10 and available 3
        /// give 10 - 7 = 3.
        /// </summary>
        public double RemainingAmount => MaxAmount - UsedAmount;

        public double UsedAmount
        {
            get
            {
                Double.TryParse(AvailableAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out double amount);
                // The limit minus what is still available, so ThresholdLimit "10" with
                // AvailableAmount "3" gives 7.
                return MaxAmount - amount;
            }
        }

        public double MaxAmount
        {
            get
            {
                // Any non-blank ThresholdLimit wins even if it fails to parse, which then gives 0.
                // Only a null or blank threshold falls back to the private amount.
                Double.TryParse(!string.IsNullOrWhiteSpace(ThresholdLimit) ? ThresholdLimit : amount, NumberStyles.Any, CultureInfo.InvariantCulture, out double maxAmount);
                return maxAmount;
            }
        }

        public bool HasReachedZeroAmount => GeneralUtils.IsZero(RemainingAmount);

        public string Name => name;

        public Selfcare.PCL.Common.BL.Enum.DataBillInformationTypeEnum GetDataBillInformationType() => Selfcare.PCL.CymevikCore.Managers.HHelper.Instance.GetBalanceType(Name);

        /// <summary>
        /// endTime stays 0 when the key is absent, so 0 means the balance has no date.
        /// </summary>
        public bool ExpiryOrRenewalDateIsValid => endTime != 0;

        public long ExpiryOrRenewalDate => endTime;

        public string FormattedExpiryOrRenewalDate => DateUtils.DatetimeFormatter(endTime, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");

        /// <summary>
        /// The unit is compared in lower case, so "MegaBytes" maps to DATA. A null unit or any
        /// other value maps to UNKNOWN.
        /// </summary>
        public MxBalance.Type ItemType
        {
            get
            {
                if (QuantityUnit != null)
                {
                    switch (QuantityUnit.ToLower())
                    {
                        case "megabytes": return Type.DATA;
                        case "voice": return Type.VOICE;
                        default: return Type.UNKNOWN;
                    }
                }

                return Type.UNKNOWN;
            }
        }
        #endregion
    }
}
