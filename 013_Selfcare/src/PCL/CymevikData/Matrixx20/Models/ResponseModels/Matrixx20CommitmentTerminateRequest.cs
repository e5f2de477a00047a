using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// Request to end a plan commitment early.
    /// </summary>
    public class Matrixx20CommitmentTerminateRequest
    {
        [JsonProperty("msisdn")]
        public string msisdn { get; set; }
    }
}
