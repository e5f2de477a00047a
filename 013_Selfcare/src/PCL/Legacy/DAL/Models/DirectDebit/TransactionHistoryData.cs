/*
 * One direct debit transaction; null JSON values for the marked members leave their defaults.
 */
using System;
using Selfcare.PCL.Legacy.BL.Enum;
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.DAL.Models.DirectDebit
{
    public class TransactionHistoryData
    {
        public DirecPaymentTransactionEnum status { get; set; }

        public String message { get; set; }

        public String accountNumber { get; set; }

        /// <summary>
        /// Differs from status only by letter case; Newtonsoft.Json tries an exact name match
        /// first, so a "status" key goes to the enum and a "Status" key to this string.
        /// </summary>
        public String Status { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String depositAmount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime depositDateTime { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime directDebitDate { get; set; }
    }
}
