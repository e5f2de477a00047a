/*
 * Looks up a transaction by a long user id and an int transaction id. Both are always written, as
 * 0 when unset.
 */
using Newtonsoft.Json;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20TransactionStatusRequest
    {
        [JsonProperty("userId")]
        public long UserId { get; set; }

        [JsonProperty("transactionId")]
        public int TransactionId { get; set; }
    }
}
