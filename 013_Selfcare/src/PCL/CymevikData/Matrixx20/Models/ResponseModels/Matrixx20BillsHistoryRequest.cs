/*
 * Request body for bill history that identifies the customer by number, service id, fixed dialing
 * number and account number, all as strings.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20BillsHistoryRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("serviceID")]
        public string ServiceID { get; set; }

        [JsonProperty("fixedDialingNumber")]
        public string FixedDialingNumber { get; set; }

        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }

    }
}
