/*
 * Names a bill file to fetch, with an optional account number.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20BillCopyRequest
    {
        [JsonProperty("billFileName")] public string BillFileName { get; set; }

        /// <summary>
        /// Left out of the JSON entirely when null, while billFileName is always written.
        /// </summary>
        [JsonProperty("accountNumber", NullValueHandling = NullValueHandling.Ignore)]
        public string AccountNumber { get; set; }
    }
}
