/*
 * Reads one postpaid usage entry and exposes it through derived read-only properties for display.
 * Totals are remaining plus consumed, and the text properties come from double.ToString in the
 * current culture. Validity and the due date both derive from ExpiryDate through DateUtils. Some
 * properties return fixed values rather than data from the response.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.Utils;
using System;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20UsageDetailsPostpaidItem
    {
        /// <summary>
        /// BundleType is read from JSON but is not used by any derived property in this class.
        /// </summary>
        [JsonProperty("bundleType")]
        public BundleType BundleType { get; set; }

        [JsonProperty("consumedData")]
        public double ConsumedData { get; set; }

        [JsonProperty("eventSource")]
        public string EventSource { get; set; }

        [JsonProperty("expiryDate")]
        public long ExpiryDate { get; set; }

        [JsonProperty("pcrfServiceId")]
        public string PcrfServiceId { get; set; }

        [JsonProperty("productIdentifier")]
        public string ProductIdentifier { get; set; }

        [JsonProperty("remainingData")]
        public double RemainingData { get; set; }

        [JsonProperty("tariffName")]
        public string TariffName { get; set; }

        [JsonProperty("tariffNameAr")]
        public string TariffNameAr { get; set; }

        /// <summary>
        /// Unlike Matrixx20MxBundle.IsValid there is no recurring shortcut here: only the expiry
        /// date counts.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return !DateUtils.HasDatetimePassed(ExpiryDate);
            }
        }

        public string PlanName
        {
            get
            {
                return TariffName;
            }
        }
        public string PlanNameAr
        {
            get
            {
                return TariffNameAr;
            }
        }

        public string RemainingText
        {
            get
            {
                return RemainingAmount.ToString();
            }
        }

        public string ConsumedText
        {
            get
            {
                return ConsumedData.ToString();
            }
        }

        /// <summary>
        /// Example: RemainingData 3.5 and ConsumedData 1.5 give the text 5, formatted in the
        /// current culture.
        /// </summary>
        public string TotalText
        {
            get
            {
                return (RemainingData + ConsumedData).ToString();
            }
        }

        public double RemainingAmount
        {
            get
            {
                return RemainingData;
            }
        }

        public double ConsumedAmmount
        {
            get
            {
                return ConsumedData;
            }
        }

        public double TotalAmount
        {
            get
            {
                return RemainingData + ConsumedData;
            }
        }

        /// <summary>
        /// Always DATA, whatever BundleType was read from the JSON.
        /// </summary>
        public ServiceType Type
        {
            get
            {
                return ServiceType.DATA;
            }
        }

        public string DueDate
        {
            get
            {
                // Formats ExpiryDate through DateUtils with the DAY2_MONTH_YEAR pattern and a
                // slash separator, while DueDateValue keeps the raw number.
                return DateUtils.DatetimeFormatter(ExpiryDate, DateUtils.DateFormats.DAY2_MONTH_YEAR,"/");
            }
        }

        public long DueDateValue
        {
            get
            {
                return ExpiryDate;
            }
        }

        /// <summary>
        /// Fixed at true; no check of the amounts is made.
        /// </summary>
        public bool ValidTotalAmount
        {
            get
            {
                return true;
            }
        }

        public string ProductId
        {
            get
            {
                return ProductIdentifier;
            }
        }
        
        /// <summary>
        /// Fixed at false; this item reads no recurrence flag from the JSON.
        /// </summary>
        public bool IsRecurring
        {
            get
            {
                return false;
            }
        }
    }
}
