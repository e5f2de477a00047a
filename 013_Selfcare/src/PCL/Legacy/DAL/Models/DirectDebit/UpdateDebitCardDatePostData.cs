/*
 * Request body for changing a direct debit date; the date travels as a string, while the monthly
 * limit is a decimal.
 */
using System;

namespace Selfcare.PCL.Legacy.DAL.Models.DirectDebit
{
    public class UpdateDebitCardDatePostData
    {
        public string msisdn { get; set; }

        public string accountNumber { get; set; }

        public string directDebitDate { get; set; }

        public string directDebitId { get; set; }

        public Boolean isOutstandingAmount { get; set; }

        public Decimal monthlyLimitAmount { get; set; }
    }
}
