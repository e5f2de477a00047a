/*
 * Holds a request transaction id, a response transaction id and a response timestamp. Json.NET
 * builds it through the JsonConstructor-marked constructor, since the private setters leave no
 * other way in.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class ChangePinCodeResponse
    {
        public int requestTxnId { get; private set; }
        public long responseTimestamp { get; private set; }
        public int responseTxnId { get; private set; }

        [JsonConstructor]
        public ChangePinCodeResponse(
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
