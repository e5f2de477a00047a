/*
 * Plain data bag passed to a success callback: display texts, image and button title, transaction
 * mode and module, gift details, the subscriber number, and boolean flags for several payment and
 * product flows.
 */
using System;
using Selfcare.PCL.Legacy.BL.Enum;

namespace Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts
{
    public class SuccessCallbackModel
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string ImageName { get; set; }
        public bool IsGiftAvailable { get; set; }
        public TransactionMode Mode { get; set; }
        public string PrimaryButtonTitle { get; set; }
        public ModuleType Module { get; set; }
        public GiftType GiftType { get; set; }
        public String GiftTransactionId { get; set; }
        public string GiftDisplayDescription { get; set; }
        /// <summary>
        /// The flow flags are independent booleans, and nothing here stops more than one being true
        /// at once.
        /// </summary>
        public bool IsInvoicePaymentFlow { get; set; }
        public bool IsQuickPaymentFlow { get; set; }
        public bool IsDirectDebitFlow { get; set; }
        public string Msisdn { get; set; }
        public bool paymentStatus { get; set; }

        public bool IsRechargePaymentFlow { get; set; }

        public bool IsOTTFlow { get; set; }

        public bool Is5GFlow { get; set; }

        public bool IsSuccess { get; set; }

        public bool IsFiberFlow { get; set; }
    }
}
