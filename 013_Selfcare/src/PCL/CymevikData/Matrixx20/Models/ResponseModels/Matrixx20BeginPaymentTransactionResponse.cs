/*
 * Reads the reply to starting a payment: the string under beginPaymentTransactionResult becomes
 * BeginPaymentTransactionUrl, alongside an integer transaction id.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20BeginPaymentTransactionResponse
    {
        [JsonProperty("beginPaymentTransactionResult")]
        public string BeginPaymentTransactionUrl { get; set; }

        [JsonProperty("transactionId")]
        public int TransactionId { get; set; }
    }
}
