/*
 * Holds a request transaction id, a response timestamp and a response transaction id, built by
 * Json.NET through the marked constructor. It has the same shape as ChangePinCodeResponse.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class LocalCreditTransferResponse
    {
        public int requestTxnId { get; private set; }
        public long responseTimestamp { get; private set; }
        public int responseTxnId { get; private set; }

        [JsonConstructor]
        public LocalCreditTransferResponse(
            int requestTxnId,
            long responseTimestamp,
            int responseTxnId)
        {
            this.requestTxnId = requestTxnId;
            this.responseTimestamp = responseTimestamp;
            this.responseTxnId = responseTxnId;
        }
    }
}
