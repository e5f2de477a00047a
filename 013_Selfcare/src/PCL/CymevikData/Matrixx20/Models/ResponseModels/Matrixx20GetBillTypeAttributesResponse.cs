/*
 * Read-only JSON model of bill delivery settings: account number, the ebill, nBill and pBill
 * flags, an email and a number. Setters are private, so only the deserializer fills them, through
 * the JsonProperty attributes.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetBillTypeAttributesResponse
    {
        [JsonProperty("accountNo")]
        public string AccountNo { get; private set; }

        [JsonProperty("ebill")]
        public bool EBill { get; private set; }

        [JsonProperty("email")]
        public string Email { get; private set; }

        [JsonProperty("nBill")]
        public bool NBill { get; private set; }

        [JsonProperty("number")]
        public string Number { get; private set; }

        [JsonProperty("pBill")]
        public bool PBill { get; private set; }
    }
}
