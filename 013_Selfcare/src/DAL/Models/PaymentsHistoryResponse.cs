/*
 * One payment history entry for an account and phone number. It holds payment date, amount,
 * method, status, billing status, receipt and transaction ids, an optional recharge option id, and
 * Arabic/English response messages. With only this all-arguments constructor, Json.NET matches
 * each parameter to the JSON property of the same name.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;

namespace Selfcare.DAL.Models
{
    public class PaymentsHistoryResponse
    {
        public string accountNum { get; set; }
        public long accountPaymentDate { get; set; }
        public string accountPaymentTxt { get; set; }
        public string billingStatus { get; set; }
        /// <summary>
        /// depositBoo is a string, not a bool, so compare it as text.
        /// </summary>
        public string depositBoo { get; set; }
        public string msisdn { get; set; }
        public double paymentAmount { get; set; }
        public string paymentStatus { get; set; }
        public string paymentMethodName { get; set; }
        public string receiptNo { get; set; }
        /// <summary>
        /// Nullable, so a missing or null JSON value stays null instead of becoming 0, and callers
        /// must check HasValue before reading Value.
        /// </summary>
        public long? rechargeOptionID { get; set; }
        public string responseMessageAr { get; set; }
        public string responseMessageEn { get; set; }
        public string transactionID { get; set; }

        public PaymentsHistoryResponse(string accountNum, long accountPaymentDate, string accountPaymentTxt, string billingStatus,
                                          string depositBoo, string msisdn, double paymentAmount, string paymentStatus, string paymentMethodName,
                                          string receiptNo, long? rechargeOptionID, string responseMessageAr, string responseMessageEn, string transactionID)
        {
            this.accountNum = accountNum;
            this.accountPaymentDate = accountPaymentDate;
            this.accountPaymentTxt = accountPaymentTxt;
            this.billingStatus = billingStatus;
            this.depositBoo = depositBoo;
            this.msisdn = msisdn;
            this.paymentAmount = paymentAmount;
            this.paymentStatus = paymentStatus;
            this.paymentMethodName = paymentMethodName;
            this.receiptNo = receiptNo;
            this.rechargeOptionID = rechargeOptionID;
            this.responseMessageAr = responseMessageAr;
            this.responseMessageEn = responseMessageEn;
            this.transactionID = transactionID;
        }
    }
}
