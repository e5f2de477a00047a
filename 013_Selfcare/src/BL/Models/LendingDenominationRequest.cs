/*
 * Holds a service type and MSISDN in private properties; their JsonProperty attributes make
 * Newtonsoft.Json write them as "service" and "msisdn", though nothing outside the class can read
 * them.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class LendingDenominationRequest
    {
        [JsonProperty("service")] 
        private string serviceType { get; set; }

        [JsonProperty("msisdn")]
        private string Msisdn { get; set; }

        public LendingDenominationRequest(string servicetype, string msisdn)
        {
            serviceType = servicetype;
            Msisdn = msisdn;
        }
    }
}
