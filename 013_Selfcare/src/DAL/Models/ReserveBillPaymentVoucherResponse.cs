/*
 * Reply to reserving a bill payment voucher: service charges, bill amount and a transaction id.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class ReserveBillPaymentVoucherResponse
    {
        public float serviceCharges { get; set; }
        public float billAmount { get; set; }
        public long transactionId { get; set; }

        /// <summary>
        /// The transaction id is passed in as a float and cast to long, which drops any fraction.
        /// </summary>
        public ReserveBillPaymentVoucherResponse(float serviceCharges, float billAmount, float longtransactionId)
        {
            this.serviceCharges = serviceCharges;
            this.billAmount = billAmount;
            this.transactionId = (long)longtransactionId;
        }
    }
}
