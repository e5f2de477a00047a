using Newtonsoft.Json;

namespace Selfcare.PCL
{
    /// <summary>
    /// Request of a free SIM replacement: the number and the address the eSIM goes to.
    /// </summary>
    public class Matrixx20SimProcessFreeRequest
    {
        [JsonProperty("msisdn")]
        public string msisdn { get; set; }
        [JsonProperty("emailId")]
        public string emailId { get; set; }
    }
}
