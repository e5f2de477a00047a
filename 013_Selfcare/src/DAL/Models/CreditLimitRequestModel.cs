/*
 * Request body for a credit limit change, naming user, account and credit class by integer IDs and
 * giving the limit amount as a double.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class CreditLimitRequestModel
    {
        [JsonProperty("userId")]
        public int UserId { get; set; }

        [JsonProperty("accountId")]
        public int AccountId { get; set; }

        [JsonProperty("creditClassId")]
        public int CreditClassId { get; set; }

        [JsonProperty("creditLimitMoney")]
        public double CreditLimitMoney { get; set; }
    }
}
