/*
 * Prepaid account details bound from JSON. The balance arrives as a string rather than a number,
 * and the disconnection and expiration dates are longs. productFamily is read into the
 * ProductFamily enum, and the service class id is an integer.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetPrepaidAccountDetailsResponse
    {
        [JsonProperty("accountBalance")]
        public string AccountBalance { get; set; }

        [JsonProperty("accountStatus")]
        public string AccountStatus { get; set; }

        [JsonProperty("accountStatusDescription")]
        public string AccountStatusDescription { get; set; }

        [JsonProperty("disconnectionDate")]
        public long DisconnectionDate { get; set; }

        [JsonProperty("expirationDate")]
        public long ExpirationDate { get; set; }

        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("productFamily")]
        public ProductFamily ProductFamily { get; set; }

        [JsonProperty("tariffPlan")]
        public string TariffPlan { get; set; }

        [JsonProperty("serviceClassId")]
        public int ServiceClassId { get; set; }
    }
}
