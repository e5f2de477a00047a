using Selfcare.BL.Models;

namespace Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts
{
    /// <summary>
    /// What a payment screen reports back when a recharge or payment ends; turned into the success screen's model.
    /// </summary>
    public class RechargeCallbackModel
    {
        public bool IsSuccess { get; set; }
        public string Msisdn { get; set; }
        public double Amount { get; set; }
        public string TransactionId { get; set; }
        public BeginPaymentTransactionRequest.TransactionType TransactionType { get; set; }
        public bool IsQuickPaymentFlow { get; set; }
        public bool IsDirectDebitFlow { get; set; }
        public bool IsRechargePaymentFlow { get; set; }
        public bool IsInvoicePaymentFlow { get; set; }
        public bool IsOTTFlow { get; set; }
        public bool Is5GFlow { get; set; }
        public bool IsFiberFlow { get; set; }
        public string FiberTechnology { get; set; }
        public string VasSubscriptionText { get; set; }
    }
}
