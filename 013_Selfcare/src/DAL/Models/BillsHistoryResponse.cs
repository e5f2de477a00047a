/*
 * One bill with its amounts and dates, built either by Json.NET through the marked constructor or
 * by copying a Matrixx20BillsHistoryResponse. The public fields hold the raw values, and DueAmount
 * and PaidAmount turn them into strings with three decimals for display.
 */
using Newtonsoft.Json;
using Selfcare.BL;
using Selfcare.BL.Enum;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.DAL.Models
{
    /// <summary>
    ///   Bill Payments [HISTORY]
    /// </summary>
    public class BillsHistoryResponse : IBillHistoryResponse
    {
        public string accountNum { get; set; }

        public double balanceFwdMny { get; set; }

        public double balanceOutMny { get; set; }

        public long billEndDate { get; set; }

        public int billSeq { get; set; }

        public long billStartDate { get; set; }

        public string imageFileName { get; set; }

        public double invoiceNetMny { get; set; }

        public string invoiceNum { get; set; }

        public string msisdn { get; set; }

        public long paymentDueDate { get; set; }

        public string serviceID { get; set; }

        public double paidAmount { get; set; }

        public BillHistoryPaymentStatus paymentDesc { get; set; }

        /// <summary>
        /// The outstanding amount is invoice minus paid, formatted in the current culture: 12.5
        /// invoiced and 10 paid gives "2.500", and an overpaid bill gives a negative value such as
        /// "-2.500".
        /// </summary>
        public string DueAmount => (invoiceNetMny - paidAmount).ToString(DECIMAL_FORMAT);
        public string PaidAmount => paidAmount.ToString(DECIMAL_FORMAT);

        /// <summary>
        /// Field initializers run before either constructor body, so the format is already set even
        /// when the copy constructor returns early.
        /// </summary>
        readonly string DECIMAL_FORMAT = "0.000";
        
        /// <summary>
        /// Json.NET matches JSON keys to these parameter names without regard to case, so serviceId
        /// fills serviceID; a null msisdn or serviceId becomes an empty string here.
        /// </summary>
        [JsonConstructor]
        public BillsHistoryResponse(string accountNum, double balanceFwdMny, double balanceOutMny, long billEndDate,
            int billSeq, long billStartDate, string imageFileName, double invoiceNetMny, string invoiceNum,
            string msisdn, long paymentDueDate, string serviceId, double paidAmount,
            BillHistoryPaymentStatus paymentDesc)
        {
            this.accountNum = accountNum;
            this.balanceFwdMny = balanceFwdMny;
            this.balanceOutMny = balanceOutMny;
            this.billEndDate = billEndDate;
            this.billSeq = billSeq;
            this.billStartDate = billStartDate;
            this.imageFileName = imageFileName;
            this.invoiceNetMny = invoiceNetMny;
            this.invoiceNum = invoiceNum;
            this.msisdn = msisdn ?? string.Empty;
            this.paymentDueDate = paymentDueDate;
            this.serviceID = serviceId ?? string.Empty;
            this.paidAmount = paidAmount;
            this.paymentDesc = paymentDesc;
        }

        public BillsHistoryResponse(Matrixx20BillsHistoryResponse bills)
        {
            // With no source, every field keeps its default: null strings and zero amounts and
            // dates. Null strings copied from a source are kept as null.
            if (bills == null) return;
            accountNum = bills.AccountNum;
            balanceFwdMny = bills.BalanceFwdMny;
            balanceOutMny = bills.BalanceOutMny;
            billEndDate = bills.BillEndDate;
            billSeq = bills.BillSeq;
            billStartDate = bills.BillStartDate;
            imageFileName = bills.ImageFileName;
            invoiceNetMny = bills.InvoiceNetMny;
            invoiceNum = bills.InvoiceNum;
            msisdn = bills.Msisdn;
            paymentDueDate = bills.PaymentDueDate;
            serviceID = bills.ServiceId;
            paidAmount = bills.PaidAmount;
            paymentDesc = bills.PaymentDesc;
        }
    }
}
