/*
 * Model for one bill in the bill history, bound from JSON, that also supplies display strings for
 * a list row. Amounts use the three-decimal format constant, and the date comes from the bill end
 * timestamp. The payment state label is in English or Arabic by layout direction. Reading
 * PaymentStateDisplay also sets the text color, amount color and status image, so a view must read
 * it before those three to get values that match the current status.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.Resources;
using Selfcare.Utils;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20BillsHistoryResponse
    {
        [JsonProperty("accountNum")]
        public string AccountNum { get; set; }

        [JsonProperty("balanceFwdMny")]
        public double BalanceFwdMny { get; set; }

        [JsonProperty("balanceOutMny")]
        public double BalanceOutMny { get; set; }

        [JsonProperty("billEndDate")]
        public long BillEndDate { get; set; }

        [JsonProperty("billSeq")]
        public int BillSeq { get; set; }

        [JsonProperty("billStartDate")]
        public long BillStartDate { get; set; }

        [JsonProperty("imageFileName")]
        public string ImageFileName { get; set; }

        [JsonProperty("invoiceNetMny")]
        public double InvoiceNetMny { get; set; }

        [JsonProperty("invoiceNum")]
        public string InvoiceNum { get; set; }

        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("paymentDueDate")]
        public long PaymentDueDate { get; set; }

        [JsonProperty("serviceId")]
        public string ServiceId { get; set; }

        [JsonProperty("paidAmount")]
        public double PaidAmount { get; set; }

        [JsonProperty("paymentDesc")]
        public BillHistoryPaymentStatus PaymentDesc { get; set; }
        /// <summary>
        /// Amount still owed is the net invoice minus the paid amount, so 12.5 - 10 gives 2.5. The
        /// result is negative when more was paid than invoiced.
        /// </summary>
        public string DueAmountDisplay => (InvoiceNetMny - PaidAmount).ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL);
        public string PaidAmountDisplay => (PaidAmount).ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL);
        public string TotalAmountDisplay => (InvoiceNetMny).ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL);

        /// <summary>
        /// Uses the bill end date, not the start or due date, in month-day-year order with slash
        /// separators.
        /// </summary>
        public string DateDisplay =>
            DateUtils.DatetimeFormatter(BillEndDate, DateUtils.DateFormats.MONTH_DAY_YEAR, "/");
        /// <summary>
        /// Each read rewrites TextColorToUse, StatusImage and AmountColorToUse for the current
        /// PaymentDesc, then returns the label. The label is English when SettingsManager.IsLTR is
        /// true and Arabic otherwise.
        /// </summary>
        public string PaymentStateDisplay
        {
            get
            {
                switch (PaymentDesc)
                {
                    case BillHistoryPaymentStatus.PAID:
                        TextColorToUse = "#39CB78";
                        StatusImage = PclImages.PaidIcon;
                        AmountColorToUse = "#221e20";
                        return SettingsManager.IsLTR ? "Paid" : "مدفوعة";
                    case BillHistoryPaymentStatus.UNPAID:
                        TextColorToUse = "#ED1C24";
                        // Unpaid bills get no icon, only an empty image name.
                        StatusImage = string.Empty;
                        AmountColorToUse = "#ED1C24";
                        return SettingsManager.IsLTR ? "Unpaid" : "غير مدفوعة";
                    case BillHistoryPaymentStatus.PARTIALYPAID:
                        TextColorToUse = "#FFA300";
                        StatusImage = PclImages.PartiallyPaidIcon;
                        AmountColorToUse = "#221e20";
                        return SettingsManager.IsLTR ? "Partially Paid" : "مدفوعة جزئيا";
                    // For any other status only the text color is set, to black, and that color
                    // string is what the getter returns. StatusImage and AmountColorToUse keep
                    // whatever an earlier read left in them.
                    default:
                        return TextColorToUse = "#000000";
                }
            }
        }
        /// <summary>
        /// These three are filled only as a side effect of reading PaymentStateDisplay and are null
        /// before that.
        /// </summary>
        public string TextColorToUse { get; set; }
        public string StatusImage { get; set; }
        public string AmountColorToUse { get; set; }
    }
}
