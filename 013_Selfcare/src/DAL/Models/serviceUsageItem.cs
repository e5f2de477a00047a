/*
 * Usage of one service over a date range, with its kind given by ServiceType, exposed as an
 * IUsageDetail alongside other usage items. Amounts arrive as strings, so each numeric member
 * parses them with the invariant culture on every read instead of caching. Text members fall back
 * to the raw strings when parsing fails. Dates come from the toDate timestamp through DateUtils,
 * and members without a source here return fixed values.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.PCL;
using Selfcare.Utils;

namespace Selfcare.DAL.Models
{
    public class ServiceUsageItem : IUsageDetail
    {
        /// <summary>
        /// The JSON key addlVoiceFlags fills the addlVoiceFlag property; every other parameter
        /// shares its property's name.
        /// </summary>
        [JsonConstructor]
        public ServiceUsageItem(
            int addlVoiceFlags,
            string consumedAmount,
            string exceededAmount,
            double extraCost,
            long fromDate,
            string remainingAmount,
            ServiceType serviceType,
            string tariff,
            long toDate)
        {
            this.addlVoiceFlag = addlVoiceFlags;
            this.consumedAmount = consumedAmount;
            this.exceededAmount = exceededAmount;
            this.extraCost = extraCost;
            this.fromDate = fromDate;
            this.remainingAmount = remainingAmount;
            this.serviceType = serviceType;
            this.tariff = tariff;
            this.toDate = toDate;
        }

        public int addlVoiceFlag { get; private set; }

        public string consumedAmount { get; private set; }

        public string exceededAmount { get; private set; }

        public double extraCost { get; private set; }

        public long fromDate { get; private set; }

        public string remainingAmount { get; private set; }

        public ServiceType serviceType { get; private set; }

        public string tariff { get; private set; }

        public long toDate { get; private set; }

        /// <summary>
        /// Neither value is a constructor parameter, and their private setters carry no
        /// JsonProperty. Newtonsoft therefore leaves both at the enum's default value.
        /// </summary>
        public ShowRenewOrCancelEnum showRenewOrCancel { get; private set; }
        public DataQuotaDisplayEnum dataQuotaDisplay { get; private set; }

        /// <summary>
        /// True until toDate has passed, as judged by DateUtils.
        /// </summary>
        public bool IsValid => !DateUtils.HasDatetimePassed(toDate);

        public string BundleCategory => "";

        public string BundleConfigurationName => "";

        public string PlanName => tariff;

        /// <summary>
        /// There is no separate Arabic tariff here, so both plan names return the same tariff text.
        /// </summary>
        public string PlanNameAr => tariff;

        public string RemainingText => remainingAmount;

        public string ConsumedText => consumedAmount;

        public ShowRenewOrCancelEnum ShowRenewOrCancel => showRenewOrCancel;

        public DataQuotaDisplayEnum DataQuotaDisplay => dataQuotaDisplay;

        /// <summary>
        /// Numbers parse with NumberStyles.Any, so "1,024" reads as 1024. If consumed "1.5" and
        /// remaining "2.5" both parse, the text is "4" in the current culture's format. If either
        /// fails, for example remaining "N/A", the raw remaining string is returned.
        /// </summary>
        public string TotalText
        {
            get
            {
                double consumedAmount = 0;
                double remainingAmount = 0;

                if (double.TryParse(this.consumedAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out consumedAmount) &&
                    double.TryParse(this.remainingAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out remainingAmount))
                {
                    return (consumedAmount + remainingAmount).ToString();
                }
                else
                {
                    return this.remainingAmount;
                }
            }
        }

        /// <summary>
        /// A string that does not parse yields 0, because TryParse sets the output to zero on
        /// failure.
        /// </summary>
        public double RemainingAmount
        {
            get
            {
                double remainingAmount = 0;

                double.TryParse(this.remainingAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out remainingAmount);

                return remainingAmount;
            }
        }

        /// <summary>
        /// Uses the same parsing as RemainingAmount; an unparsable consumed string gives 0.
        /// </summary>
        public double ConsumedAmmount
        {
            get
            {
                double consumedAmount = 0;
                if (double.TryParse(this.consumedAmount, NumberStyles.Any, CultureInfo.InvariantCulture,
                    out consumedAmount))
                {
                    return consumedAmount;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Unlike TotalText, a failure in either string gives 0 rather than a fallback. Check
        /// ValidTotalAmount to tell a real zero total apart from a parse failure.
        /// </summary>
        public double TotalAmount
        {
            get
            {
                double consumedAmount = 0;
                double remainingAmount = 0;

                if (double.TryParse(this.consumedAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out consumedAmount) &&
                    double.TryParse(this.remainingAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out remainingAmount))
                {
                    return consumedAmount + remainingAmount;
                }
                else
                {
                    return 0;
                }
            }
        }

        public ServiceType Type => serviceType;

        /// <summary>
        /// The due date is toDate formatted by DateUtils in its DAY2_MONTH_YEAR format, with "/" as
        /// the separator.
        /// </summary>
        public string DueDate => DateUtils.DatetimeFormatter(toDate, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");

        public long DueDateValue => toDate;

        /// <summary>
        /// True only when both amount strings parse; the parsed values themselves are discarded.
        /// </summary>
        public bool ValidTotalAmount
        {
            get
            {
                double consumedAmount = 0;
                double remainingAmount = 0;

                return double.TryParse(this.consumedAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out consumedAmount) &&
                    double.TryParse(this.remainingAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out remainingAmount);
            }
        }

        /// <summary>
        /// The tariff doubles as the product id.
        /// </summary>
        public string ProductId => tariff;

        /// <summary>
        /// These items never report as recurring and always allow switching.
        /// </summary>
        public bool IsRecurring => false;

        public bool IsSwitchAllowed => true;
        public string Quota => "";

        /// <summary>
        /// Not set by the constructor; it stays null unless assigned or present in JSON.
        /// </summary>
        public string PcrfServiceId { get; set; }
    }
}
