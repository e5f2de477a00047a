/*
 * Holds the message returned after a credit limit request.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class RequestCreditLimitResponse
    {
        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
