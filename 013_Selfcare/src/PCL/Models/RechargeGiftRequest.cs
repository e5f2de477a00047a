/*
 * Request and response bodies for subscribing to a recharge gift, identified by its gift
 * transaction ID.
 */
namespace Selfcare.PCL.Models
{
    public class SubscribeRechargeGiftRequest
    {
        public string giftTransactionId { get; set; }
        public bool isEcCustomer { get; set; }

        /// <summary>
        /// IsECCustomer defaults to false, so callers that pass only the transaction ID send
        /// isEcCustomer as false.
        /// </summary>
        public SubscribeRechargeGiftRequest(string transID,bool IsECCustomer=false)
        {
            this.giftTransactionId = transID;
            isEcCustomer = IsECCustomer;
        }
    }
    public class SubscribeRechargeGiftResponse
    {
        public string message { get; set; }

        public SubscribeRechargeGiftResponse(string message)
        {
            this.message = message;
        }
    }
}
