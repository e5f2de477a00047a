/*
 * Deposit and ETC amounts as nullable doubles, written as null rather than omitted when unset.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20TransactionDetails
    {
        [JsonProperty("deposit")]
        public double? Deposit { get; set; }

        [JsonProperty("etcAmount")]
        public double? ETCAmount { get; set; }
    }
}
