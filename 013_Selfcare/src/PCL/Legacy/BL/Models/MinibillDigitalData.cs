/*
 * Builds display-ready postpaid bill figures from a billing result and a credit limit. Each amount
 * is kept both as a double and as text.
 */
using Selfcare.DAL.Models;
using Selfcare.Utils;
using System;

namespace Selfcare.PCL.Legacy.BL.Models
{
    public class MinibillDigitalData
    {
        public string CreditLimitDisplay { get; set; }
        public double CreditLimit { get; set; }

        public string RemainingCreditDisplay { get; set; }
        public double RemainingCredit { get; set; }

        public string UnbilledAmountDisplay { get; set; }
        public double UnbilledAmount { get; set; }

        public string BilledAmountDisplay { get; set; }
        public double BilledAmount { get; set; }

        public string TotalOutstandingDisplay { get; set; }
        public double TotalOutstanding { get; set; }

        public DateTime DueDate { get; set; }
        public string DueDateDisplay { get; set; }

        public MinibillDigitalData(GetPostpaidBillingDetailsResult billing, double creditLimit)
        {
            this.CreditLimit = creditLimit;
            this.CreditLimitDisplay = GeneralUtils.RoundDoubleNoZerosToString(this.CreditLimit);

            // Remaining credit is the limit minus the total outstanding, so it goes negative once
            // the bill exceeds the limit. For example, 100 − 37.456 gives 62.544, shown as
            // "62.54", and 100 − 120 gives −20, shown as "-20".
            this.RemainingCredit = this.CreditLimit - billing.TotalOutStanding;
            // The "0.##" format keeps at most two decimals and drops trailing zeros, so 12.5 shows
            // as "12.5" and 12 as "12", using the current culture's separator.
            this.RemainingCreditDisplay = this.RemainingCredit.ToString("0.##");

            this.UnbilledAmount = billing.UnBilledOutStanding;
            this.UnbilledAmountDisplay = this.UnbilledAmount.ToString("0.##");

            this.BilledAmount = billing.BilledOutStanding;
            this.BilledAmountDisplay = this.BilledAmount.ToString("0.##");

            this.TotalOutstanding = billing.TotalOutStanding;
            this.TotalOutstandingDisplay = this.TotalOutstanding.ToString("0.##");

            this.DueDate = DateUtils.GetDateTime(billing.PaymentDueDate);
            // A zero due date yields an empty display string, though DueDate itself is still set
            // from the converted zero.
            this.DueDateDisplay = this.DueDateDisplay = billing.PaymentDueDate == 0 
                ? string.Empty 
                : DateUtils.DatetimeFormatter(this.DueDate, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");
        }
    }
}
