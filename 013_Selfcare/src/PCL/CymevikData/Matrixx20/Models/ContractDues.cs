/*
 * Holds a contract's amounts due as read from JSON. Every value starts at zero, so a key missing
 * from the payload leaves 0. Six are public fields; ETopUp alone is a property.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models
{
    public class ContractDues
    {
        [JsonProperty("minimunLiability")]
        public double MinimunLiability = 0;

        [JsonProperty("deposit")]
        public double Deposit = 0;

        [JsonProperty("writeOffValue")]
        public double WriteOffValue = 0;

        [JsonProperty("totalOutstanding")]
        public double TotalOutstanding = 0;

        [JsonProperty("total")]
        public double Total = 0;

        [JsonProperty("etc")]
        public double Etc = 0;

        [JsonProperty("eTopUp")]
        public double ETopUp { get; set; } = 0;
    }
}
