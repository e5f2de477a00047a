/*
 * Holds one bundle's quota and expiry as a usage detail and derives display values from them.
 * Quotas arrive as strings: RemainingAmount parses quota and TotalAmount parses bundleMainQuota
 * with invariant culture, each rounded to two decimals, and the consumed values are their
 * difference. ValidTotalAmount gates the consumed values, so a main quota that fails to parse
 * gives zero instead of the remaining amount negated. Most fields are fixed at construction; the
 * recurring, switch and display flags and PcrfServiceId stay settable afterwards.
 */
using System;
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.PCL;
using Selfcare.Utils;

namespace Selfcare.BL.Models
{
    public class BundleItem : IUsageDetail
    {
        #region Attributes
        public string attributeLevel { get; private set; }
        public string BundleCategory { get; private set; }
        public string BundleConfigurationName { get; private set; }
        public string bundleDisplayNameAr { get; private set; }
        public string bundleDisplayNameEn { get; private set; }
        public string bundleMainQuota { get; private set; }
        public int bundleManagerDataPlansID { get; private set; }
        public string bundleManagerLang { get; private set; }
        public double bundlePrice { get; private set; }
        public double currentDataBalance { get; private set; }
        public long expiryDate { get; private set; }
        public string quota { get; private set; }
        public ServiceType type { get; private set; }
        public string unit { get; private set; }
        public bool isRecurring { get; set; }
        public bool isSwitchAllowed { get; set; }
        public DataQuotaDisplayEnum dataQuotaDisplay { get; set; }
        public ShowRenewOrCancelEnum showRenewOrCancel { get; set; }
        #endregion

        /// <summary>
        /// True while the expiry timestamp has not yet passed, as judged by HasDatetimePassed on
        /// the long value.
        /// </summary>
        public bool IsValid { get { return !expiryDate.HasDatetimePassed(); } }
        /// <summary>
        /// Falls back to the configuration name when the English display name is null or empty;
        /// PlanNameAr does the same for the Arabic name.
        /// </summary>
        public string PlanName { get { return string.IsNullOrEmpty(bundleDisplayNameEn) ? BundleConfigurationName : bundleDisplayNameEn; } }
        public string PlanNameAr { get { return string.IsNullOrEmpty(bundleDisplayNameAr) ? BundleConfigurationName : bundleDisplayNameAr; } }
        public string RemainingText { get { return quota; } }
        /// <summary>
        /// Data and FNF usage keeps two decimals; other types are truncated to whole units.
        /// Example: total "10", remaining "3.75" gives "6.25" for DATA and "6" for voice. Gives
        /// "0" when the main quota does not parse.
        /// </summary>
        public string ConsumedText { get { return ValidTotalAmount ? (Type == ServiceType.DATA || Type == ServiceType.FNF ? Math.Round((TotalAmount - RemainingAmount), 2) : (int)(TotalAmount - RemainingAmount) ).ToString() : "0"; } }

        /// <summary>
        /// Returns the raw main-quota string unformatted, or "0" when it is null, empty or
        /// whitespace.
        /// </summary>
        public string TotalText { get { return string.IsNullOrWhiteSpace(bundleMainQuota) ? "0" : bundleMainQuota; } }

        /// <summary>
        /// TryParse leaves 0 on failure, so a null or non-numeric quota reads as 0;
        /// NumberStyles.Any with invariant culture accepts input such as "1,024.5", which parses to
        /// 1024.5.
        /// </summary>
        public double RemainingAmount
        {
            get
            {
                double parsedDouble = 0;
                double.TryParse(quota, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedDouble);
                // Rounds to two decimals, e.g. 3.756 becomes 3.76.
                return Math.Round(parsedDouble, 2);
            }
        }
        /// <summary>
        /// Example: total "10" and remaining "3.75" give 6.25; an unparsable total gives 0.
        /// </summary>
        public double ConsumedAmmount { get { return ValidTotalAmount ? Math.Round(TotalAmount - RemainingAmount, 2) : 0; } }
        public double TotalAmount
        {
            get
            {
                double parsedDouble = 0;
                double.TryParse(bundleMainQuota, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedDouble);
                return Math.Round(parsedDouble, 2);
            }
        }
        public ServiceType Type { get { return type; } }
        /// <summary>
        /// Formats the expiry with the DAY2_MONTH_YEAR pattern and "/" as separator through the
        /// shared date helper.
        /// </summary>
        public string DueDate { get { return expiryDate.DatetimeFormatter(DateUtils.DateFormats.DAY2_MONTH_YEAR, "/"); } }
        public long DueDateValue { get { return expiryDate; } }
        /// <summary>
        /// Parses the main quota only to report success; the parsed number is discarded, and
        /// TotalAmount parses the string again.
        /// </summary>
        public bool ValidTotalAmount { get { double parsedDouble = 0; return double.TryParse(bundleMainQuota, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedDouble); } }

        /// <summary>
        /// The configuration name serves as the product identifier.
        /// </summary>
        public string ProductId => BundleConfigurationName;
        public bool IsRecurring => isRecurring;
        public bool IsSwitchAllowed => isSwitchAllowed;
        public DataQuotaDisplayEnum DataQuotaDisplay => dataQuotaDisplay;
        public ShowRenewOrCancelEnum ShowRenewOrCancel => showRenewOrCancel;
        public string Quota => quota;
        public string PcrfServiceId { get; set; }

        /// <summary>
        /// Copies each argument into its field unchanged; nothing is parsed or checked here, so a
        /// bad quota string only shows up later as zeros. isRecurring defaults to false, while
        /// isSwitchAllowed and PcrfServiceId keep their defaults until set.
        /// </summary>
        public BundleItem(string attributeLevel, string bundleCategory, string bundleConfigurationName, string bundleDisplayNameAr, string bundleDisplayNameEn, string bundleMainQuota,
                            int bundleManagerDataPlanID, string bundleManagerLang, double bundlePrice, double currentDataBalance, long expiryDate,string quota, ShowRenewOrCancelEnum showRenewOrCancel, DataQuotaDisplayEnum dataQuotaDisplay,
                            ServiceType type, string unit, bool isRecurring = false)
        {
            this.attributeLevel = attributeLevel;
            BundleCategory = bundleCategory;
            BundleConfigurationName = bundleConfigurationName;
            this.bundleDisplayNameAr = bundleDisplayNameAr;
            this.bundleDisplayNameEn = bundleDisplayNameEn;
            this.bundleMainQuota = bundleMainQuota;
            bundleManagerDataPlansID = bundleManagerDataPlanID;
            this.bundleManagerLang = bundleManagerLang;
            this.bundlePrice = bundlePrice;
            this.currentDataBalance = currentDataBalance;
            this.expiryDate = expiryDate;
            this.quota = quota;
            this.type = type;
            this.unit = unit;
            this.isRecurring = isRecurring;
            this.dataQuotaDisplay = dataQuotaDisplay;
            this.showRenewOrCancel = showRenewOrCancel;
        }
    }
}
