/*
 * Request body of a request type, a civil id and a transaction id, all strings written even when
 * null. The transaction status request types its transaction id as an int instead.
 */
using Newtonsoft.Json;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20TheqaFlowRequest
    {
        [JsonProperty("requestType")]
        public string RequestType { get; set; }

        [JsonProperty("civilId")]
        public string CivilId { get; set; }

        [JsonProperty("transactionId")]
        public string TransactionId { get; set; }
    }
}
