/*
 * Usage of one postpaid data bundle as an IUsageDetail, so it can be shown like other usage items.
 * Newtonsoft fills the stored values through the annotated constructor. Every other member is
 * computed from those values: plan names come from the tariff names, and totals add remaining and
 * consumed data. Validity and the due date come from the expiry timestamp through DateUtils.
 * Members with no postpaid source return empty text or fixed values.
 */
using Newtonsoft.Json;
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.PCL;
using Selfcare.Utils;

namespace Selfcare.DAL.Models
{
    public class UsagePostpaidDetailsItem : IUsageDetail
    {
        /// <summary>
        /// Callers that omit the last three arguments get OTHERS, switching allowed and
        /// non-recurring.
        /// </summary>
        [JsonConstructor]
        public UsagePostpaidDetailsItem(
            BundleType bundleType,
            double consumedData,
            string eventSource,
            long expiryDate,
            string pcrfServiceId,
            string productIdentifier,
            double remainingData,
            string tariffName,
            string tariffNameAr,
            ShowRenewOrCancelEnum showRenewOrCancel,
            DataQuotaDisplayEnum dataQuotaDisplay = DataQuotaDisplayEnum.OTHERS,
            bool isSwitchAllowed = true, bool isRecurring = false)
        {
            BundleType = bundleType;
            ConsumedData = consumedData;
            EventSource = eventSource;
            ExpiryDate = expiryDate;
            PcrfServiceId = pcrfServiceId;
            ProductIdentifier = productIdentifier;
            RemainingData = remainingData;
            TariffName = tariffName;
            TariffNameAr = tariffNameAr;
            this.showRenewOrCancel = showRenewOrCancel;
            this.dataQuotaDisplay = dataQuotaDisplay;
            IsRecurring = isRecurring;
            IsSwitchAllowed = isSwitchAllowed;
        }

        [JsonProperty("bundleType")]
        public BundleType BundleType { get; private set; }
        [JsonProperty("consumedData")]
        public double ConsumedData { get; private set; }
        [JsonProperty("eventSource")]
        public string EventSource { get; private set; }
        [JsonProperty("expiryDate")]
        public long ExpiryDate { get; private set; }
        [JsonProperty("pcrfServiceId")]
        public string PcrfServiceId { get; private set; }
        [JsonProperty("productIdentifier")]
        public string ProductIdentifier { get; private set; }
        [JsonProperty("remainingData")]
        public double RemainingData { get; private set; }
        [JsonProperty("tariffName")]
        public string TariffName { get; private set; }
        [JsonProperty("tariffNameAr")]
        public string TariffNameAr { get; private set; }
        [JsonProperty("showRenewOrCancel")]
        public ShowRenewOrCancelEnum showRenewOrCancel { get; private set; }
        /// <summary>
        /// A null value for this key in JSON is skipped instead of being assigned to the enum.
        /// </summary>
        [JsonProperty("dataQuotaDisplay", NullValueHandling = NullValueHandling.Ignore)]
        public DataQuotaDisplayEnum dataQuotaDisplay { get; private set; }

        public bool IsRecurring { get; private set; }

        public bool IsSwitchAllowed { get; private set; }

        /// <summary>
        /// This is not a constructor parameter. Because the private setter carries JsonProperty,
        /// Newtonsoft fills it from isAutoRenew after construction.
        /// </summary>
        [JsonProperty("isAutoRenew")]
        public bool IsAutoRenew { get; private set; }
        /// <summary>
        /// Bundle category, quota and configuration name have no postpaid source, so all three are
        /// always empty.
        /// </summary>
        public string BundleCategory => "";

        public string Quota => "";

        public string BundleConfigurationName => "";

        /// <summary>
        /// True until the expiry timestamp has passed, as judged by DateUtils.
        /// </summary>
        public bool IsValid => !DateUtils.HasDatetimePassed(ExpiryDate);

        public string PlanName => TariffName;

        public string PlanNameAr => TariffNameAr;

        public ShowRenewOrCancelEnum ShowRenewOrCancel => showRenewOrCancel;

        public DataQuotaDisplayEnum DataQuotaDisplay => dataQuotaDisplay;

        /// <summary>
        /// Remaining and consumed text use the current culture's number format, for example 1.5 may
        /// print as "1,5" under some cultures.
        /// </summary>
        public string RemainingText => RemainingAmount.ToString();

        public string ConsumedText => ConsumedData.ToString();

        /// <summary>
        /// The total is recomputed on each read: remaining 1.5 and consumed 2.5 give 4, printed
        /// with the current culture's format.
        /// </summary>
        public string TotalText => (RemainingData + ConsumedData).ToString();

        public double RemainingAmount => RemainingData;

        public double ConsumedAmmount => ConsumedData;

        /// <summary>
        /// Same sum as TotalText, but as a number: 1.5 plus 2.5 gives 4.0.
        /// </summary>
        public double TotalAmount => RemainingData + ConsumedData;

        public ServiceType Type => ServiceType.DATA;

        /// <summary>
        /// The due date is the expiry timestamp formatted by DateUtils in its DAY2_MONTH_YEAR
        /// format, with "/" as the separator.
        /// </summary>
        public string DueDate => DateUtils.DatetimeFormatter(ExpiryDate, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");

        public long DueDateValue => ExpiryDate;

        /// <summary>
        /// Both amounts are already numbers here, so the total is always reported as usable.
        /// </summary>
        public bool ValidTotalAmount => true;

        public string ProductId => ProductIdentifier;
    }
}
