/*
 * Wraps a single payment method name, serialised under the JSON key method.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class PaymentMethod
    {
        [JsonProperty("method")]
        public string Method { get; set; }
    }
}
