/*
 * Holds a phone number and account number; the attributes make Newtonsoft.Json write them as
 * camel-case "phoneNumber" and "accountNumber".
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class GetNumberDetailsRequest
    {
        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }

        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }

        public GetNumberDetailsRequest(string phonenumber, string accountnumber)
        {
            PhoneNumber = phonenumber;
            AccountNumber = accountnumber;
        }
    }
}
