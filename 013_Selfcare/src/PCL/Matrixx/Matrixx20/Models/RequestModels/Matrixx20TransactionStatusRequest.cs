/*
 * Carries the user and transaction ids, both plain ints, as the JSON body of a transaction status
 * query.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Matrixx.Matrixx20.Models.RequestModels
{
    public class Matrixx20TransactionStatusRequest
    {
        [JsonProperty("userId")]
        public int UserId { get; set; }
        [JsonProperty("transactionId")]
        public int TransactionId { get; set; }
    }
}
