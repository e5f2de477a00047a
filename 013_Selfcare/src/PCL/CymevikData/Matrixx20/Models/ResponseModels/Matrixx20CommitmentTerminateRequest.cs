using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// Request to end a commitment early: the number, the commitment's sequence number and the
    /// payment transaction that settled the termination charge.
    /// </summary>
    public class Matrixx20CommitmentTerminateRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("sequenceNumber")]
        public string SequenceNumber { get; set; }
        [JsonProperty("transactionId")]
        public string TransactionId { get; set; }

        public Matrixx20CommitmentTerminateRequest(string msisdn, string sequenceNumber, string transactionId)
        {
            Msisdn = msisdn;
            SequenceNumber = sequenceNumber;
            TransactionId = transactionId;
        }
    }
}
